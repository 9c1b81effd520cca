/*
 * Maps the WorkflowCondition entity onto tWorkflowBedingung. The row holds a required link to its
 * workflow through kWorkflow and an optional link to a workflow property through
 * kWorkflowEigenschaft. The schema constructor binds the columns first, then calls
 * InitializePartial, which adds the optional property relationship after the foreign key column
 * has been configured.
 */
#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class WorkflowConditionConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WorkflowCondition>
	{
        public WorkflowConditionConfiguration()
            : this("dbo")
        {
        }

        public WorkflowConditionConfiguration(string schema)
        {
            ToTable(schema + ".tWorkflowBedingung");
            HasKey(x => x.Id);

            // Properties
            Property(x => x.Id)
                .HasColumnName("kWorkflowBedingung")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // This is the foreign key of the required Workflow relationship, which
            // WorkflowConfiguration declares from the parent side.
            Property(x => x.WorkflowId)
                .HasColumnName("kWorkflow")
                .IsRequired()
                .HasColumnType("int");

            // Property is stored as optional xml, while CompareValue below is a required nvarchar
            // with no maximum length set in this map.
            Property(x => x.Property)
                .HasColumnName("cEigenschaft")
                .IsOptional()
                .HasColumnType("xml");

            Property(x => x.Operator)
                .HasColumnName("nOperator")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.CompareValue)
                .HasColumnName("cVergleichswert")
                .IsRequired()
                .HasColumnType("nvarchar");

            // Optional here, and the relationship below declares the navigation as optional too; the
            // two settings must be read together when changing nullability.
            Property(x => x.WorkflowPropertyId)
                .HasColumnName("kWorkflowEigenschaft")
                .IsOptional()
                .HasColumnType("int");

            // This is the same concurrency token as in the other workflow maps: SQL Server changes
            // it on each write, and EF checks it on update and delete.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            Property(x => x.Pos)
                .HasColumnName("nPos")
                .IsRequired()
                .HasColumnType("int");

            InitializePartial();
        }

        private void InitializePartial()
        {
            // WithMany() is given no lambda, so WorkflowProperty has no collection pointing back
            // to its conditions. A null WorkflowPropertyId leaves WorkflowProperty null when a
            // condition is loaded.
            HasOptional(x => x.WorkflowProperty).WithMany().HasForeignKey(x => x.WorkflowPropertyId);
        }
    }
}
#pragma warning restore CS1591
