/*
 * Maps pps_ProductionOrderProducible onto tProductionOrderProducible for Entity Framework 6. Each
 * row belongs to one production order. It records an item through ArtikelId, a required bill of
 * material, an optional disposition, and the target, lot and actual quantities. The four
 * relationships at the end wire these foreign keys to their navigation properties, so the
 * referenced order, bill of material and pps_ProdItem must exist when a row is saved.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	/// <summary>
	/// This is the map configuration for pps_ProductionOrderProducible
	/// </summary>
    public class pps_ProductionOrderProducibleConfiguration
        : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<pps_ProductionOrderProducible>
    {
		/// <summary>
		/// Map configuration for pps_ProductionOrderProducible
		/// </summary>
        public pps_ProductionOrderProducibleConfiguration() : this("pps") { }
		/// <summary>
		/// Map configuration for pps_ProductionOrderProducible
		/// </summary>
        public pps_ProductionOrderProducibleConfiguration(string schema)
        {
            ToTable(schema + ".tProductionOrderProducible");
            HasKey(x => x.ProductionOrderProducibleId);

            Property(x => x.ProductionOrderProducibleId).HasColumnName(@"kProductionOrderProducible").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ProductionOrderId).HasColumnName(@"kProductionOrder").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // The three quantities use decimal(25,13), which allows 12 digits before the point and
            // 13 after.
            Property(x => x.TargetTotalQuantity).HasColumnName(@"fTargetTotalQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.BillOfMaterialId).HasColumnName(@"kBillOfMaterial").IsRequired().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            Property(x => x.LotSize).HasColumnName(@"fLotSize").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ActualQuantity).HasColumnName(@"fActualQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // This is a nullable int: null leaves the row without a disposition, which is why its
            // relationship below uses HasOptional instead of HasRequired.
            Property(x => x.DispositionId).HasColumnName(@"kDisposition").IsOptional().HasColumnType("int");

            // Foreign keys
            HasOptional(a => a.pps_Disposition).WithMany(b => b.pps_ProductionOrderProducibles).HasForeignKey(c => c.DispositionId);
            HasRequired(a => a.pps_BillOfMaterial).WithMany(b => b.pps_ProductionOrderProducibles).HasForeignKey(c => c.BillOfMaterialId);
            // The item foreign key is ArtikelId, so the pps_ProdItem key must equal the ArtikelId
            // stored in this row.
            HasRequired(a => a.pps_ProdItem).WithMany(b => b.pps_ProductionOrderProducibles).HasForeignKey(c => c.ArtikelId);
            HasRequired(a => a.pps_ProductionOrder).WithMany(b => b.pps_ProductionOrderProducibles).HasForeignKey(c => c.ProductionOrderId);
        }
    }
}
