/*
 * Maps pps_WorkJobOperationStep onto tWorkJobOperationStep, one level below the work job
 * operation. Each step row references its parent operation through kWorkJobOperation and a
 * pps_OperationStep through kOperationStep, and both are required. The schema defaults to pps
 * unless another is passed.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class pps_WorkJobOperationStepConfiguration : EntityTypeConfiguration<pps_WorkJobOperationStep>
    {
        public pps_WorkJobOperationStepConfiguration() : this("pps") 
        { 
        }

        public pps_WorkJobOperationStepConfiguration(string schema) 
        {
            ToTable(schema + ".tWorkJobOperationStep");
            HasKey(x => x.WorkJobOperationStepId);
            // Columns
            this.Property(x => x.WorkJobOperationStepId).HasColumnName("kWorkJobOperationStep").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.WorkJobOperationId).HasColumnName("kWorkJobOperation").IsRequired().HasColumnType("int");
            this.Property(x => x.OperationStepId).HasColumnName("kOperationStep").IsRequired().HasColumnType("int");
            // Both times are nullable datetimeoffset columns, so each stored moment keeps its UTC
            // offset.
            this.Property(x => x.Started).HasColumnName("dStarted").IsOptional().HasColumnType("datetimeoffset");
            this.Property(x => x.Finished).HasColumnName("dFinished").IsOptional().HasColumnType("datetimeoffset");
            this.Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            // Server-computed row version used for optimistic concurrency, as on the parent
            // tables.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            this.HasRequired(a => a.pps_OperationStep)
                .WithMany(b => b.pps_WorkJobOperationSteps)
                .HasForeignKey(c => c.OperationStepId);
            // The inverse collection on pps_WorkJobOperation lets the steps be loaded from the
            // operation they belong to.
            this.HasRequired(a => a.pps_WorkJobOperation)
                .WithMany(b => b.pps_WorkJobOperationSteps)
                .HasForeignKey(c => c.WorkJobOperationId);
        }
    }

}
