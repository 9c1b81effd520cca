/*
 * Maps WorkflowQueue onto tWorkflowQueue, where each row holds an event code, a workflow, an
 * object key, a user, a start date and a status code. The constructor configures the columns first
 * and then calls InitializePartial, which adds required relationships from WorkflowId to Workflow
 * and from UserId to User, both without a collection on the other side.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WorkflowQueueConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<WorkflowQueue>
    {
        public WorkflowQueueConfiguration()
            : this("dbo")
        {
        }

        public WorkflowQueueConfiguration(string schema)
        {
            ToTable(schema + ".tWorkflowQueue");
            HasKey(x => x.Id);

            Property(x => x.Id).HasColumnName(@"kWorkflowQueue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.EventIdentity).HasColumnName(@"nEvent").IsRequired().HasColumnType("int");
            Property(x => x.WorkflowId).HasColumnName(@"kWorkflow").IsRequired().HasColumnType("int");
            Property(x => x.ObjectPk).HasColumnName(@"kObjektPk").IsRequired().HasColumnType("int");
            Property(x => x.UserId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.StartDate).HasColumnName(@"dStartDate").IsRequired().HasColumnType("datetime");
            Property(x => x.State).HasColumnName(@"nStatus").IsRequired().HasColumnType("int");
            // Rowversion is computed by the database, so EF never writes it and reads the new
            // value back after each save; an outdated value makes the save fail with a concurrency
            // exception.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }

        private void InitializePartial()
        {
            HasRequired(x => x.Workflow).WithMany().HasForeignKey(x => x.WorkflowId);
            HasRequired(x => x.User).WithMany().HasForeignKey(x => x.UserId);
        }
    }
}
