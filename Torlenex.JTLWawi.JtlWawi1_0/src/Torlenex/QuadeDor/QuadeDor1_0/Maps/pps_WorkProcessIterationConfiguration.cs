/*
 * Maps the pps_WorkProcessIteration entity onto the tWorkProcessIteration table, with the same
 * two-constructor pattern and "pps" as the default schema. Each iteration row must belong to one
 * work process through a required foreign key. It may also refer to a pick list and to the
 * workbench resources that created it and last handled it.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    // tWorkProcessIteration
    public class pps_WorkProcessIterationConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkProcessIteration>
    {
        /// <summary>
        /// Delegates with "pps", which gives "pps.tWorkProcessIteration".
        /// </summary>
        public pps_WorkProcessIterationConfiguration()
            : this("pps")
        {
        }

        public pps_WorkProcessIterationConfiguration(string schema)
        {
            ToTable(schema + ".tWorkProcessIteration");
            HasKey(x => x.WorkProcessIterationId);

            // The database assigns this identity key on insert, and EF reads it back after saving.
            Property(x => x.WorkProcessIterationId).HasColumnName("kWorkProcessIteration").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.WorkProcessId).HasColumnName("kWorkProcess").IsRequired().HasColumnType("int");
            // Iteration and TotalIterations are both required ints, and this mapping enforces no
            // range or ordering between them.
            Property(x => x.Iteration).HasColumnName("nIteration").IsRequired().HasColumnType("int");
            Property(x => x.TotalIterations).HasColumnName("nTotalIterations").IsRequired().HasColumnType("int");
            // Both timestamps are nullable, so an iteration that has not started or not finished
            // stores null in the matching column.
            Property(x => x.Started).HasColumnName("dStarted").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.Finished).HasColumnName("dFinished").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            // This row-version concurrency token is computed by the database and checked on UPDATE
            // and DELETE, so a stale copy fails with a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            Property(x => x.PicklisteId).HasColumnName("kPickliste").IsOptional().HasColumnType("int");
            // A required nvarchar(100) column: null, or more than 100 characters, fails EF
            // validation.
            Property(x => x.ProductionLotNumber).HasColumnName("cProductionLotNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.CreatedWorkbenchResourceId).HasColumnName("kCreatedWorkbenchResource").IsOptional().HasColumnType("int");
            Property(x => x.LastWorkbenchResourceId).HasColumnName("kLastWorkbenchResource").IsOptional().HasColumnType("int");

            // Foreign keys
            HasOptional(a => a.PickList).WithMany(b => b.pps_WorkProcessIterations).HasForeignKey(c => c.PicklisteId);
            // Gives separate inverse collections for the created and last workbench resource, so
            // that the two foreign keys stay two distinct relationships.
            HasOptional(a => a.ResPl_WorkbenchResource_KCreatedWorkbenchResource).WithMany(b => b.pps_WorkProcessIterations_KCreatedWorkbenchResource).HasForeignKey(c => c.CreatedWorkbenchResourceId);
            HasOptional(a => a.ResPl_WorkbenchResource_KLastWorkbenchResource).WithMany(b => b.pps_WorkProcessIterations_KLastWorkbenchResource).HasForeignKey(c => c.LastWorkbenchResourceId);
            // This relationship is required, so WorkProcessId cannot be null. Under EF6 default
            // conventions a required one-to-many relationship also gets cascade delete from the
            // work process to its iterations.
            HasRequired(a => a.pps_WorkProcess).WithMany(b => b.pps_WorkProcessIterations).HasForeignKey(c => c.WorkProcessId);
        }
    }
}
