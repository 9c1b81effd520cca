/*
 * Maps Auslieferung_LieferscheinPosView onto the vLieferscheinPos view for Entity Framework 6. The
 * parameterless constructor fixes the schema to Auslieferung and the schema constructor does all
 * the mapping. It defines a wide composite key, then maps each column's name, SQL type and
 * nullability. Every decimal uses a precision of 25 and a scale of 13, except the open quantity,
 * and text columns are nvarchar with a fixed maximum length.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Auslieferung_LieferscheinPosViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_LieferscheinPosView>
    {
        /// <summary>
        /// With no argument the view resolves to Auslieferung.vLieferscheinPos.
        /// </summary>
        public Auslieferung_LieferscheinPosViewConfiguration() : this("Auslieferung")
        {
        }
        public Auslieferung_LieferscheinPosViewConfiguration(string schema)
        {
            // The schema is joined by plain concatenation. A null schema becomes an empty string,
            // giving ".vLieferscheinPos".
            ToTable(schema + ".vLieferscheinPos");
            // Fourteen properties form the key: every required id, the quantities, prices, tax,
            // discount, purchase price and sort order. Each of them is mapped IsRequired below. EF
            // rejects changes to key properties of a tracked entity, so none of these values can
            // be edited through the context.
            HasKey(x => new { x.LieferscheinPosId, x.LieferscheinId, x.BestellPosId, x.BestellungId, x.ArtikelId, x.Anzahl, x.VkNetto, x.VkPreis, x.MwSt, x.Rabatt, x.BestellStuecklisteId, x.EkNetto, x.Sort, x.AnzahlBestellung});
            Property(x => x.LieferscheinPosId).HasColumnName(@"kLieferscheinPos").IsRequired().HasColumnType("int");
            Property(x => x.LieferscheinId).HasColumnName(@"kLieferschein").IsRequired().HasColumnType("int");
            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            // tinyint holds only 0 to 255.
            Property(x => x.Typ).HasColumnName(@"nTyp").IsOptional().HasColumnType("tinyint");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.String).HasColumnName(@"cString").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.StringStandard).HasColumnName(@"cStringStandard").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Scale 13 of precision 25 leaves 12 integer digits; for example 999999999999.5 fits.
            Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.VkPreis).HasColumnName(@"fVKPreis").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.MwSt).HasColumnName(@"fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Rabatt).HasColumnName(@"fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // 4000 is the largest fixed length nvarchar accepts.
            Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.HinweisBestellung).HasColumnName(@"cHinweisBestellung").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
            Property(x => x.HatUpload).HasColumnName(@"nHatUpload").IsOptional().HasColumnType("int");
            Property(x => x.Unique).HasColumnName(@"cUnique").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.BestellStuecklisteId).HasColumnName(@"kBestellStueckliste").IsRequired().HasColumnType("int");
            Property(x => x.KonfigitemId).HasColumnName(@"kKonfigitem").IsOptional().HasColumnType("int");
            Property(x => x.EkNetto).HasColumnName(@"fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.OrderItemId).HasColumnName(@"cOrderItemId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ItemId).HasColumnName(@"cItemID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.TransactionId).HasColumnName(@"cTransactionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AmazonBestellungPosId).HasColumnName(@"kAmazonBestellungPos").IsOptional().HasColumnType("int");
            Property(x => x.Sort).HasColumnName(@"nSort").IsRequired().HasColumnType("int");
            Property(x => x.AnzahlBestellung).HasColumnName(@"fAnzahlBestellung").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // This is the only decimal here with precision 38; with scale 13 it allows 25 integer
            // digits. Unlike the other quantities it is optional and not part of the key.
            Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            // Optional int, so a NULL in the view maps to no value rather than failing.
            Property(x => x.SessionId).HasColumnName(@"kSessionId").IsOptional().HasColumnType("int");
        }
    }
}
