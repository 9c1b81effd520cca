/*
 * Maps pps_WorkJobOperation onto tWorkJobOperation in the given schema, which defaults to pps,
 * following the same pattern as the work job mapping. Each row belongs to one pps_WorkJob through
 * kWorkJob and one pps_Operation through kOperation. A row can also point to a pick list, a
 * bill-of-material component and two workbench resources, all optional.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class pps_WorkJobOperationConfiguration : EntityTypeConfiguration<pps_WorkJobOperation>
    {
        public pps_WorkJobOperationConfiguration() : this("pps") 
        { 
        }

        public pps_WorkJobOperationConfiguration(string schema) 
        {
            ToTable(schema + ".tWorkJobOperation");
            HasKey(x => x.WorkJobOperationId);
            // Columns
            this.Property(x => x.WorkJobOperationId).HasColumnName("kWorkJobOperation").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.WorkJobId).HasColumnName("kWorkJob").IsRequired().HasColumnType("int");
            this.Property(x => x.OperationId).HasColumnName("kOperation").IsRequired().HasColumnType("int");
            // Started and Finished are both nullable, so a row can exist with neither time
            // recorded.
            this.Property(x => x.Started).HasColumnName("dStarted").IsOptional().HasColumnType("datetimeoffset");
            this.Property(x => x.Finished).HasColumnName("dFinished").IsOptional().HasColumnType("datetimeoffset");
            this.Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            // Concurrency token as on tWorkJob: an update carries the loaded value and fails if
            // the row changed in between.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            this.Property(x => x.PicklisteId).HasColumnName("kPickliste").IsOptional().HasColumnType("int");
            this.Property(x => x.BillOfMaterialComponentId).HasColumnName("kBillOfMaterialComponent").IsOptional().HasColumnType("int");
            this.Property(x => x.CreatedWorkbenchResourceId).HasColumnName("kCreatedWorkbenchResource").IsOptional().HasColumnType("int");
            this.Property(x => x.LastWorkbenchResourceId).HasColumnName("kLastWorkbenchResource").IsOptional().HasColumnType("int");

            // Relationships
            this.HasOptional(a => a.PickList)
                .WithMany(b => b.pps_WorkJobOperations)
                .HasForeignKey(c => c.PicklisteId);
            this.HasOptional(a => a.pps_BillOfMaterialComponent)
                .WithMany(b => b.pps_WorkJobOperations)
                .HasForeignKey(c => c.BillOfMaterialComponentId);
            // This and the next relationship both target the workbench resource entity. Each has
            // its own navigation and inverse collection, so kCreatedWorkbenchResource and
            // kLastWorkbenchResource stay two independent relationships. The two ids may differ,
            // or be null, separately.
            this.HasOptional(a => a.ResPl_WorkbenchResource_KCreatedWorkbenchResource)
                .WithMany(b => b.pps_WorkJobOperations_KCreatedWorkbenchResource)
                .HasForeignKey(c => c.CreatedWorkbenchResourceId);
            this.HasOptional(a => a.ResPl_WorkbenchResource_KLastWorkbenchResource)
                .WithMany(b => b.pps_WorkJobOperations_KLastWorkbenchResource)
                .HasForeignKey(c => c.LastWorkbenchResourceId);
            this.HasRequired(a => a.pps_Operation)
                .WithMany(b => b.pps_WorkJobOperations)
                .HasForeignKey(c => c.OperationId);
            // kWorkJob is non-nullable and required here, so every operation must reference a work
            // job. pps_WorkJob.pps_WorkJobOperations is the collection that lists them.
            this.HasRequired(a => a.pps_WorkJob)
                .WithMany(b => b.pps_WorkJobOperations)
                .HasForeignKey(c => c.WorkJobId);
        }
    }

}
