/*
 * Maps the lot preparation stock entity to tLotPreparationStock for Entity Framework 6. Each row
 * links one lot preparation component to one pick list position, and both keys are required. Apart
 * from its own identity key, the row is a join between the two.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class pps_LotPreparationStockConfiguration : EntityTypeConfiguration<pps_LotPreparationStock>
    {
        // Entitytype configuration
        public pps_LotPreparationStockConfiguration() : this("pps")
        {
        }
        public pps_LotPreparationStockConfiguration(string schema)
        {
            ToTable(schema + ".tLotPreparationStock");
            HasKey(x => x.LotPreparationStockId);
            Property(x => x.LotPreparationStockId).HasColumnName("kLotPreparationStock").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.LotPreparationComponentId).HasColumnName("kLotPreparationComponent").IsRequired().HasColumnType("int");
            // kPicklistePos is required here, unlike kPickliste on lots, which is optional.
            Property(x => x.PicklistePosId).HasColumnName("kPicklistePos").IsRequired().HasColumnType("int");
            // Pick list positions collect their stock rows in pps_LotPreparationStocks, and the
            // component below uses the same collection name.
            HasRequired(a => a.PickListPosition).WithMany(b => b.pps_LotPreparationStocks).HasForeignKey(c => c.PicklistePosId); // 1 kPicklistePos
            HasRequired(a => a.pps_LotPreparationComponent).WithMany(b => b.pps_LotPreparationStocks).HasForeignKey(c => c.LotPreparationComponentId); // 1 kLotPreparationComponent
        }
    }
}
