/*
 * Maps WorkflowLog onto tWorkflowLog for Entity Framework 6; each row ties a workflow, a workflow
 * action, a user and an object key to a date, a workstation name, a type code and log text. The
 * constructor first sets the table, key and column mappings, then calls InitializePartial to add
 * the relationships that reuse those already mapped id columns as foreign keys.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WorkflowLogConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<WorkflowLog>
    {
        public WorkflowLogConfiguration()
            : this("dbo")
        {
        }

        public WorkflowLogConfiguration(string schema)
        {
            ToTable(schema + ".tWorkflowLog");
            HasKey(x => x.Id);

            Property(x => x.Id).HasColumnName(@"kWorkflowLog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ObjectPk).HasColumnName(@"kObjektPk").IsRequired().HasColumnType("int");
            Property(x => x.WorkflowActionId).HasColumnName(@"kWorkflowAktion").IsRequired().HasColumnType("int");
            Property(x => x.Datum).HasColumnName(@"dDatum").IsRequired().HasColumnType("datetime");
            Property(x => x.Workstation).HasColumnName(@"cArbeitsplatz").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.UserId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("int");
            // No maximum length is configured for cLog, unlike cArbeitsplatz's 255, so EF runs no
            // length check on the log text, though it still must not be null.
            Property(x => x.Log).HasColumnName(@"cLog").IsRequired().HasColumnType("nvarchar");
            Property(x => x.WorkflowId).HasColumnName(@"kWorkflow").IsRequired().HasColumnType("int");
            Property(x => x.ObjectId).HasColumnName(@"cObjectId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // No generated option is set for uniqueId, so EF inserts whatever Guid the entity
            // holds rather than reading one back.
            Property(x => x.UniqueId).HasColumnName(@"uniqueId").IsRequired().HasColumnType("uniqueidentifier");
            InitializePartial();
        }

        private void InitializePartial()
        {
            // Each WithMany() call has no argument, so Workflow, User and WorkflowAction need no
            // collection of logs; setting either the navigation or its id drives the same column.
            HasRequired(x => x.Workflow).WithMany().HasForeignKey(x => x.WorkflowId);
            HasRequired(x => x.User).WithMany().HasForeignKey(x => x.UserId);
            HasRequired(x => x.WorkflowAction).WithMany().HasForeignKey(x => x.WorkflowActionId);
        }
    }
}
