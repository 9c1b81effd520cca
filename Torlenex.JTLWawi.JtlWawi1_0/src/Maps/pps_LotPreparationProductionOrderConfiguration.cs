/*
 * Maps the lot preparation production order entity to tLotPreparationProductionOrder for Entity
 * Framework 6. It gives the entity an identity key and one required link to a production order,
 * and lot preparation items refer back to it.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class pps_LotPreparationProductionOrderConfiguration : EntityTypeConfiguration<pps_LotPreparationProductionOrder>
    {
        // Entitytype configuration
        public pps_LotPreparationProductionOrderConfiguration() : this("pps")
        {
        }
        public pps_LotPreparationProductionOrderConfiguration(string schema)
        {
            ToTable(schema + ".tLotPreparationProductionOrder");
            HasKey(x => x.LotPreparationProductionOrderId);
            Property(x => x.LotPreparationProductionOrderId).HasColumnName("kLotPreparationProductionOrder").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ProductionOrderId).HasColumnName("kProductionOrder").IsRequired().HasColumnType("int");
            // Required one-to-many: each row holds a non-null kProductionOrder, and one production
            // order can have several lot preparation production orders through
            // pps_LotPreparationProductionOrders.
            HasRequired(a => a.pps_ProductionOrder).WithMany(b => b.pps_LotPreparationProductionOrders).HasForeignKey(c => c.ProductionOrderId); // 1 kProductionOrder
        }
    }
}
