/*
 * Maps the WorkflowEventGroup entity onto the tWorkflowEventGroup table for Entity Framework 6,
 * naming each column and its SQL type. The parameterless constructor passes "dbo" to the schema
 * constructor, so the table resolves to dbo.tWorkflowEventGroup unless another schema is supplied.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WorkflowEventGroupConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<WorkflowEventGroup>
    {
        public WorkflowEventGroupConfiguration()
            : this("dbo")
        {
        }

        public WorkflowEventGroupConfiguration(string schema)
        {
            ToTable(schema + ".tWorkflowEventGroup");
            HasKey(x => x.WorkflowEventGroupId);

            Property(x => x.WorkflowEventGroupId).HasColumnName(@"kWorkflowEventGroup").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Objekt).HasColumnName(@"nObjekt").IsRequired().HasColumnType("int");
            Property(x => x.DisplayName).HasColumnName(@"cDisplayName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // Sortierung is the only nullable column here; the other three are required.
            Property(x => x.Sortierung).HasColumnName(@"nSortierung").IsOptional().HasColumnType("int");
        }
    }
}
