/*
 * Maps the WorkflowAction entity onto the tWorkflowAktion table for Entity Framework 6. It binds
 * each property to its column, SQL type and nullability. The parameterless constructor fixes the
 * schema to dbo. The other constructor puts the given schema in front of the table name, then
 * calls InitializePartial last, so any mapping added there runs after the column setup.
 */
#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class WorkflowActionConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WorkflowAction>
	{
        public WorkflowActionConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The schema is joined to the table name with a dot and is not checked, so a null schema
        /// gives ".tWorkflowAktion".
        /// </summary>
        public WorkflowActionConfiguration(string schema)
        {
            ToTable(schema + ".tWorkflowAktion");
            // Id is an identity column: SQL Server assigns it on insert, and EF reads the new
            // value back into the entity.
            HasKey(x => x.Id);

            // Properties
            Property(x => x.Id)
                .HasColumnName("kWorkflowAktion")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            Property(x => x.WorkflowId)
                .HasColumnName("kWorkflow")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Data)
                .HasColumnName("xXmlObjekt")
                .IsRequired()
                .HasColumnType("xml");

            Property(x => x.Pos)
                .HasColumnName("nPos")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Name)
                .HasColumnName("cName")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // As a row version, this timestamp is set by SQL Server on every write. EF adds it to
            // the WHERE clause of updates and deletes, so a row changed elsewhere since it was
            // loaded makes SaveChanges fail with a concurrency exception.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {

        }
    }
}
#pragma warning restore CS1591
