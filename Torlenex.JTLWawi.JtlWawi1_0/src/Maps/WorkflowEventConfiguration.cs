/*
 * Maps WorkflowEvent onto tWorkflowEvent with an identity key, an event number, an object number,
 * a display name, a sort value and a row version. Unlike the other workflow maps here, it declares
 * no relationships and has no InitializePartial step, so all of its mapping happens in the schema
 * constructor.
 */
#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class WorkflowEventConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WorkflowEvent>
	{
        public WorkflowEventConfiguration()
            : this("dbo")
        {
        }

        public WorkflowEventConfiguration(string schema)
        {
            ToTable(schema + ".tWorkflowEvent");
            HasKey(x => x.WorkflowEventId);

            // Properties
            Property(x => x.WorkflowEventId)
                .HasColumnName("kWorkflowEvent")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            Property(x => x.Event)
                .HasColumnName("nEvent")
                .IsRequired()
                .HasColumnType("int");

            // Event and ObjectType use the column names nEvent and nObjekt, the same names
            // tWorkflow uses for EventNumber and its discriminator. No relationship between the
            // two tables is declared here.
            Property(x => x.ObjectType)
                .HasColumnName("nObjekt")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.DisplayName)
                .HasColumnName("cDisplayName")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Sortierung)
                .HasColumnName("nSortierung")
                .IsRequired()
                .HasColumnType("int");

            // Like the other maps, this row version makes EF reject an update or delete if the row
            // changed after it was loaded.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
#pragma warning restore CS1591
