/*
 * Maps the lot preparation lot entity to tLotPreparationLot for Entity Framework 6. Each lot
 * belongs to exactly one lot preparation item through a required key and carries a lot index. It
 * may point to a resource and a pick list through nullable keys. The shelf-life end date and batch
 * number are nullable values, each paired with a required bit column.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class pps_LotPreparationLotConfiguration : EntityTypeConfiguration<pps_LotPreparationLot>
    {
        // Entitytype configuration
        public pps_LotPreparationLotConfiguration() : this("pps")
        {
        }
        public pps_LotPreparationLotConfiguration(string schema)
        {
            ToTable(schema + ".tLotPreparationLot");
            HasKey(x => x.LotPreparationLotId);
            Property(x => x.LotPreparationLotId).HasColumnName("kLotPreparationLot").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.LotPreparationItemId).HasColumnName("kLotPreparationItem").IsRequired().HasColumnType("int");
            Property(x => x.LotIndex).HasColumnName("nLotIndex").IsRequired().HasColumnType("int");
            // IsOptional lets kResource be null, which matches the 0..1 resource relationship
            // declared below.
            Property(x => x.ResourceId).HasColumnName("kResource").IsOptional().HasColumnType("int");
            Property(x => x.ShelfLifeEndDate).HasColumnName("dShelfLifeEndDate").IsOptional().HasColumnType("datetime");
            Property(x => x.IsShelfLifeEndDateModifiable).HasColumnName("nIsShelfLifeEndDateModifiable").IsRequired().HasColumnType("bit");
            // The batch number is limited to 255 characters, so EF validation rejects a longer
            // string before it reaches the database.
            Property(x => x.BatchNumber).HasColumnName("cBatchNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.IsBatchNumberModifiable).HasColumnName("nIsBatchNumberModifiable").IsRequired().HasColumnType("bit");
            Property(x => x.PicklisteId).HasColumnName("kPickliste").IsOptional().HasColumnType("int");
            // Optional relationships with nullable keys: a lot whose kPickliste or kResource is
            // null simply has no pick list or resource.
            HasOptional(a => a.PickList).WithMany(b => b.pps_LotPreparationLots).HasForeignKey(c => c.PicklisteId); // 0..1 kPickliste
            HasOptional(a => a.ResPl_Resource).WithMany(b => b.pps_LotPreparationLots).HasForeignKey(c => c.ResourceId); // 0..1 kResource
            // Required, so a lot always carries a non-null item key, and the item lists its lots
            // through pps_LotPreparationLots.
            HasRequired(a => a.pps_LotPreparationItem).WithMany(b => b.pps_LotPreparationLots).HasForeignKey(c => c.LotPreparationItemId); // 1 kLotPreparationItem
        }
    }
}
