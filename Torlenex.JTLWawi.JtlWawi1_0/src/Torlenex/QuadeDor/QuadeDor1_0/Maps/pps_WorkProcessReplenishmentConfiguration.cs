/*
 * Maps the pps_WorkProcessReplenishment entity onto the tWorkProcessReplenishment table, with the
 * same schema constructor pattern and "pps" as the default schema. Each row must reference one
 * work process and one Verkauf_Auftrag through ReplenishmentAuftragId. A row may also be tied to a
 * specific iteration or to a work job operation.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    // tWorkProcessReplenishment
    public class pps_WorkProcessReplenishmentConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkProcessReplenishment>
    {
        /// <summary>
        /// Delegates with "pps", which gives "pps.tWorkProcessReplenishment".
        /// </summary>
        public pps_WorkProcessReplenishmentConfiguration()
            : this("pps")
        {
        }

        public pps_WorkProcessReplenishmentConfiguration(string schema)
        {
            ToTable(schema + ".tWorkProcessReplenishment");
            HasKey(x => x.WorkProcessReplenishmentId);

            Property(x => x.WorkProcessReplenishmentId).HasColumnName("kWorkProcessReplenishment").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.WorkProcessId).HasColumnName("kWorkProcess").IsRequired().HasColumnType("int");
            // Both keys are nullable, so a row may be linked to the whole process alone or
            // narrowed to an iteration, an operation, or both.
            Property(x => x.WorkProcessIterationId).HasColumnName("kWorkProcessIteration").IsOptional().HasColumnType("int");
            Property(x => x.WorkJobOperationId).HasColumnName("kWorkJobOperation").IsOptional().HasColumnType("int");
            Property(x => x.ReplenishmentAuftragId).HasColumnName("kReplenishmentAuftrag").IsRequired().HasColumnType("int");
            // A database-computed row version that acts as the optimistic concurrency token for
            // updates and deletes.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasOptional(a => a.pps_WorkJobOperation).WithMany(b => b.pps_WorkProcessReplenishments).HasForeignKey(c => c.WorkJobOperationId);
            HasOptional(a => a.pps_WorkProcessIteration).WithMany(b => b.pps_WorkProcessReplenishments).HasForeignKey(c => c.WorkProcessIterationId);
            // Both required relationships make their foreign keys non-nullable, and under EF6
            // default conventions they cascade delete from the principal.
            HasRequired(a => a.pps_WorkProcess).WithMany(b => b.pps_WorkProcessReplenishments).HasForeignKey(c => c.WorkProcessId);
            HasRequired(a => a.Verkauf_Auftrag).WithMany(b => b.pps_WorkProcessReplenishments).HasForeignKey(c => c.ReplenishmentAuftragId);
        }
    }
}
