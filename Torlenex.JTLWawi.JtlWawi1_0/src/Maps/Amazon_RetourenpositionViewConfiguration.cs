/*
 * Maps the return-position view vRetourenposition in the "Amazon" schema, or another that is
 * passed in. The view has no key of its own, so ten columns, Platform among them, together
 * identify a row. The remaining columns are optional. Text columns are non-Unicode varchar, and
 * decimals use precisions between (25,13) and (38,14). A partial hook runs after every mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public partial class Amazon_RetourenpositionViewConfiguration : EntityTypeConfiguration<Amazon_RetourenpositionView>
	{
		public Amazon_RetourenpositionViewConfiguration()
			: this("Amazon")
		{
		}

		public Amazon_RetourenpositionViewConfiguration(string schema)
		{
			ToTable(schema + ".vRetourenposition");
			// EF key columns cannot be null, so all ten are mapped as required. Rows equal in all
			// ten values come back as one entity instance, so changing this list changes which
			// rows stay distinct.
			HasKey(x => new { x.BestellPosId, x.Anzahl, x.Menge, x.RetourMenge, x.OffeneMenge, x.MengeGutgeschrieben, x.BestellungId, x.ArtikelId, x.MwSt, x.Platform });

			Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsRequired().HasColumnType("int");
			Property(x => x.ArtNr).HasColumnName("cArtNr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
			// decimal(28,14) allows 14 digits on each side of the point.
			Property(x => x.Anzahl).HasColumnName("nAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.Menge).HasColumnName("nMenge").IsRequired().HasColumnType("int");
			Property(x => x.MaxRetoureMenge).HasColumnName("nMaxRetoureMenge").IsOptional().HasColumnType("int");
			Property(x => x.RetourMenge).HasColumnName("nRetourMenge").IsRequired().HasColumnType("int");
			Property(x => x.OffeneMenge).HasColumnName("nOffeneMenge").IsRequired().HasColumnType("int");
			Property(x => x.AmountPerItem).HasColumnName("fAmountPerItem").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.OrderId).HasColumnName("cOrderId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
			Property(x => x.SellerSku).HasColumnName("cSellerSKU").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
			// decimal(38,14) allows 24 integer digits, so credited quantities can exceed Anzahl's
			// 14-digit range.
			Property(x => x.MengeGutgeschrieben).HasColumnName("nMengeGutgeschrieben").IsRequired().HasColumnType("decimal").HasPrecision(38, 14);
			// Optional and outside the key, so a row's invoice link does not affect its identity.
			Property(x => x.RechnungId).HasColumnName("kRechnung").IsOptional().HasColumnType("int");
			Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			Property(x => x.MwSt).HasColumnName("fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			// Required because Platform is part of the composite key.
			Property(x => x.Platform).HasColumnName("nPlatform").IsRequired().HasColumnType("int");
			// Runs after every mapping; without an implementing partial declaration the call has
			// no effect.
			InitializePartial();
		}
		partial void InitializePartial();
	}
}
