/*
 * Maps the lot preparation item entity to the tLotPreparationItem table for Entity Framework 6,
 * under a schema prefix. Each item joins one lot preparation production order to one production
 * order producible, and both foreign key columns are non-null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class pps_LotPreparationItemConfiguration : EntityTypeConfiguration<pps_LotPreparationItem>
    {
        // Entitytype configuration
        public pps_LotPreparationItemConfiguration() : this("pps")
        {
        }
        /// <summary>
        /// The schema string is joined to the table name with a dot, so passing "pps" gives
        /// pps.tLotPreparationItem. The parameterless constructor above passes exactly that value.
        /// </summary>
        public pps_LotPreparationItemConfiguration(string schema)
        {
            ToTable(schema + ".tLotPreparationItem");
            HasKey(x => x.LotPreparationItemId);
            // Identity means the database assigns the key on insert, so EF reads it back after
            // SaveChanges instead of sending a value.
            Property(x => x.LotPreparationItemId).HasColumnName("kLotPreparationItem").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.LotPreparationProductionOrderId).HasColumnName("kLotPreparationProductionOrder").IsRequired().HasColumnType("int");
            Property(x => x.ProductionOrderProducibleId).HasColumnName("kProductionOrderProducible").IsRequired().HasColumnType("int");
            // Naming the inverse collection pps_LotPreparationItems makes both navigation ends
            // describe one relationship rather than two.
            HasRequired(a => a.pps_LotPreparationProductionOrder).WithMany(b => b.pps_LotPreparationItems).HasForeignKey(c => c.LotPreparationProductionOrderId); // 1 kLotPreparationProductionOrder
            HasRequired(a => a.pps_ProductionOrderProducible).WithMany(b => b.pps_LotPreparationItems).HasForeignKey(c => c.ProductionOrderProducibleId); // 1 kProductionOrderProducible
        }
    }
}
