/*
 * Maps WorkflowEventGroupMapping onto tWorkflowEventGroupMapping, where each row pairs one
 * workflow event group key with one workflow event key under its own identity key. Only scalar
 * columns are configured and no relationship is declared, so EF does not check that either id
 * refers to an existing row.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WorkflowEventGroupMappingConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<WorkflowEventGroupMapping>
    {
        public WorkflowEventGroupMappingConfiguration()
            : this("dbo")
        {
        }

        public WorkflowEventGroupMappingConfiguration(string schema)
        {
            ToTable(schema + ".tWorkflowEventGroupMapping");
            HasKey(x => x.WorkflowEventGroupMappingId);

            Property(x => x.WorkflowEventGroupMappingId).HasColumnName(@"kWorkflowEventGroupMapping").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.WorkflowEventGroupId).HasColumnName(@"kWorkflowEventGroup").IsRequired().HasColumnType("int");
            Property(x => x.WorkflowEventId).HasColumnName(@"kWorkflowEvent").IsRequired().HasColumnType("int");
        }
    }
}
