/*
 * Maps the per-warehouse stock view onto its entity for Entity Framework, under the given schema
 * or "Amazon" by default.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
public class Amazon_FbaInboundStockPerWarehouseViewConfiguration : EntityTypeConfiguration<Amazon_FbaInboundStockPerWarehouseView>
    {
		public Amazon_FbaInboundStockPerWarehouseViewConfiguration()
			: this("Amazon")
		{
		}

		public Amazon_FbaInboundStockPerWarehouseViewConfiguration(string schema)
		{
			ToTable(schema + ".vFbaInboundStockPerWarehouse");
			// The key combines article, warehouse and both stock figures, so a change in either
			// quantity gives the row a different entity identity.
			HasKey(x => new { x.ArtikelId, x.Lagerbestand, x.LagerbestandVerfuegbar, x.WarenLagerId });

			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			Property(x => x.Lagerbestand).HasColumnName("fLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
			// Precision (38,13) leaves 25 integer digits here, against 14 for fLagerbestand at
			// (28,14).
			Property(x => x.LagerbestandVerfuegbar).HasColumnName("fLagerbestandVerfuegbar").IsRequired().HasColumnType("decimal").HasPrecision(38,13);
			Property(x => x.WarenLagerId).HasColumnName("kWarenLager").IsRequired().HasColumnType("int");
		}
	}
}
