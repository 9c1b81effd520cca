/*
 * Maps the pps_WorkProcess entity onto the tWorkProcess table for Entity Framework 6 Code First.
 * It also configures the entity's links to a production order and to workbench resources. The
 * parameterless constructor passes the schema "pps" to the schema constructor, and that
 * constructor does all the mapping: the table name, the key, each column's name, type and
 * nullability, and then the optional relationships. As with any EntityTypeConfiguration, nothing
 * here takes effect until an instance is added to a DbModelBuilder's configurations.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    // tWorkProcess
    public class pps_WorkProcessConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkProcess>
    {
        /// <summary>
        /// Uses "pps" as the default schema, so the mapped table name becomes "pps.tWorkProcess".
        /// </summary>
        public pps_WorkProcessConfiguration()
            : this("pps")
        {
        }

        public pps_WorkProcessConfiguration(string schema)
        {
            // The schema and table are joined with a dot, for example "dbo" gives
            // "dbo.tWorkProcess", and EF splits that name back into schema and table.
            ToTable(schema + ".tWorkProcess");
            HasKey(x => x.WorkProcessId);

            // Identity means the database generates the key on insert and EF reads it back after
            // SaveChanges, so any key set on a new entity is not written.
            Property(x => x.WorkProcessId).HasColumnName("kWorkProcess").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.Created).HasColumnName("dCreated").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.LastAction).HasColumnName("dLastAction").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.Finished).HasColumnName("dFinished").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.CreatedWorkbenchResourceId).HasColumnName("kCreatedWorkbenchResource").IsOptional().HasColumnType("int");
            Property(x => x.CurrentWorkbenchResourceId).HasColumnName("kCurrentWorkbenchResource").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerCurrentId).HasColumnName("kBenutzerCurrent").IsOptional().HasColumnType("int");
            Property(x => x.ProcessType).HasColumnName("iProcessType").IsRequired().HasColumnType("uniqueidentifier");
            Property(x => x.OriginType).HasColumnName("nOriginType").IsRequired().HasColumnType("tinyint");
            Property(x => x.ProductionOrderId).HasColumnName("kProductionOrder").IsOptional().HasColumnType("int");
            // As a row version this column becomes a concurrency token: EF puts the original value
            // in the WHERE clause of each UPDATE and DELETE. If another writer changed the row, no
            // rows are affected and SaveChanges throws DbUpdateConcurrencyException. Computed
            // means EF never writes the column and re-reads it after saving.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            // Required with max length 100, so EF validation rejects a null value or one longer
            // than 100 characters when SaveChanges runs.
            Property(x => x.ProductionBatchNumber).HasColumnName("cProductionBatchNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.WarenLagerId).HasColumnName("kWarenLager").IsRequired().HasColumnType("int");
            Property(x => x.LastWorkbenchResourceId).HasColumnName("kLastWorkbenchResource").IsOptional().HasColumnType("int");
            Property(x => x.Canceled).HasColumnName("dCanceled").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.BenutzerCanceledId).HasColumnName("kBenutzerCanceled").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerCreatedId).HasColumnName("kBenutzerCreated").IsOptional().HasColumnType("int");

            // Foreign keys
            HasOptional(a => a.pps_ProductionOrder).WithMany(b => b.pps_WorkProcesses).HasForeignKey(c => c.ProductionOrderId);
            // These three optional relationships point to the same workbench resource entity, one
            // per foreign key column. Each has its own inverse collection so that EF keeps them as
            // separate relationships and does not merge them; a null key means there is no related
            // resource.
            HasOptional(a => a.ResPl_WorkbenchResource_KCreatedWorkbenchResource).WithMany(b => b.pps_WorkProcesses_KCreatedWorkbenchResource).HasForeignKey(c => c.CreatedWorkbenchResourceId);
            HasOptional(a => a.ResPl_WorkbenchResource_KCurrentWorkbenchResource).WithMany(b => b.pps_WorkProcesses_KCurrentWorkbenchResource).HasForeignKey(c => c.CurrentWorkbenchResourceId);
            HasOptional(a => a.ResPl_WorkbenchResource_KLastWorkbenchResource).WithMany(b => b.pps_WorkProcesses_KLastWorkbenchResource).HasForeignKey(c => c.LastWorkbenchResourceId);
        }
    }
}
