/*
 * Maps the return-position view vRetourenposition onto its entity, in schema "Amazon" unless
 * another is passed. Because the view has no key of its own, nine columns together identify a row,
 * and each of them is mapped as required. Menge, RetourMenge and OffeneMenge are int. Anzahl,
 * MengeGutgeschrieben, AmountPerItem and MwSt are decimal(25,13). Article number, order id and
 * seller SKU are optional strings.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_RetourenpositionViewConfiguration : EntityTypeConfiguration<Amazon_RetourenpositionView>
    {
        #region Properties

        public Amazon_RetourenpositionViewConfiguration() : this("Amazon")
        {

        }

        public Amazon_RetourenpositionViewConfiguration(string schema)
        {
            ToTable(schema + ".vRetourenposition");
            // EF key values cannot be null, which is why every column listed here is required.
            // Rows equal in all nine values materialize as one entity instance, so adding or
            // removing a column here changes which view rows EF keeps apart.
            HasKey(x => new { x.BestellPosId, x.Anzahl, x.Menge, x.RetourMenge, x.OffeneMenge, x.MengeGutgeschrieben, x.BestellungId, x.ArtikelId, x.MwSt });

            Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // decimal(25,13) leaves 12 digits before the point and 13 after, so 1.5 is held as
            // 1.5000000000000.
            Property(x => x.Anzahl).HasColumnName("nAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Menge).HasColumnName("nMenge").IsRequired().HasColumnType("int");
            Property(x => x.MaxRetoureMenge).HasColumnName("nMaxRetoureMenge").IsOptional().HasColumnType("int");
            Property(x => x.RetourMenge).HasColumnName("nRetourMenge").IsRequired().HasColumnType("int");
            Property(x => x.OffeneMenge).HasColumnName("nOffeneMenge").IsRequired().HasColumnType("int");
            Property(x => x.AmountPerItem).HasColumnName("fAmountPerItem").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.OrderId).HasColumnName("cOrderId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.SellerSku).HasColumnName("cSellerSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.MengeGutgeschrieben).HasColumnName("nMengeGutgeschrieben").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.MwSt).HasColumnName("fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Platform is nullable and outside the key, so rows that differ only in platform
            // collapse into a single entity.
            Property(x => x.Platform).HasColumnName("nPlatform").IsOptional().HasColumnType("int");
        }

        #endregion
    }
}
