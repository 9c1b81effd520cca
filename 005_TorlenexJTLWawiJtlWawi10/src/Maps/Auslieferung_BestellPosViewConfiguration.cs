/*
 * Maps the Auslieferung_BestellPosView entity onto the database object vBestellPos using Entity
 * Framework 6 fluent configuration. It sets the table name, a composite key, and each property's
 * column name, SQL type, nullability, length and precision. The parameterless constructor passes
 * "Auslieferung" to the schema constructor, so the object resolves to Auslieferung.vBestellPos
 * unless a different schema is supplied.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  using Torlenex.JTLWawi.JtlWawi1_0.Entities;
  using System.Data.Entity.ModelConfiguration;

  public class Auslieferung_BestellPosViewConfiguration : EntityTypeConfiguration<Auslieferung_BestellPosView>
  {
    public Auslieferung_BestellPosViewConfiguration() : this("Auslieferung")
    {
    }
    
    /// <summary>
    /// The schema is joined to the name with a dot and no escaping. For example, "Auslieferung"
    /// gives "Auslieferung.vBestellPos", which EF splits into schema and object name.
    /// </summary>
    public Auslieferung_BestellPosViewConfiguration(string schema)
    {
      ToTable(schema + ".vBestellPos");
      // The key spans all 21 properties marked IsRequired below, including prices, quantities and
      // flags. EF identifies rows by this whole tuple, so two rows equal in every one of these
      // columns are treated as the same entity. Making a property optional or required means
      // updating this list to match.
      HasKey(x => new { x.BestellPosId, x.BestellungId, x.BestellungTyp, x.ArtikelId, x.Anzahl, x.VkNetto, x.VkPreis, x.MwSt, x.Rabatt, x.BestellStuecklisteId, x.EkNetto, x.Sort, x.IstChargenartikel, x.IstMhdArtikel, x.IstSeriennummernartikel, x.IstLagerfuehrend, x.Versandgewicht, x.SplitMoeglichStatus, x.SperrungStatus, x.WarnungStatus, x.IstUmlagerung });
      Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsRequired().HasColumnType("int");
      Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
      Property(x => x.BestellungTyp).HasColumnName(@"nBestellungTyp").IsRequired().HasColumnType("int");
      Property(x => x.Typ).HasColumnName(@"nTyp").IsOptional().HasColumnType("tinyint");
      Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
      // IsUnicode(false) with varchar makes EF treat the value as a non-Unicode string.
      // HasMaxLength caps it at 100 characters here and at the stated length on the other string
      // columns.
      Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
      Property(x => x.String).HasColumnName(@"cString").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
      Property(x => x.StringStandard).HasColumnName(@"cStringStandard").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
      // decimal(28,14) allows 14 integer digits and 14 fractional digits, up to
      // 99999999999999.99999999999999. The other fVK, fMwSt, fRabatt, fEKNetto and fVersandgewicht
      // columns use the same precision.
      Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
      Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
      Property(x => x.VkPreis).HasColumnName(@"fVKPreis").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
      Property(x => x.MwSt).HasColumnName(@"fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
      Property(x => x.Rabatt).HasColumnName(@"fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
      Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2000);
      Property(x => x.HatUpload).HasColumnName(@"nHatUpload").IsOptional().HasColumnType("int");
      Property(x => x.Unique).HasColumnName(@"cUnique").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
      Property(x => x.BestellStuecklisteId).HasColumnName(@"kBestellStueckliste").IsRequired().HasColumnType("int");
      Property(x => x.KonfigitemId).HasColumnName(@"kKonfigitem").IsOptional().HasColumnType("int");
      Property(x => x.EkNetto).HasColumnName(@"fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
      Property(x => x.OrderItemId).HasColumnName(@"cOrderItemId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
      Property(x => x.ItemId).HasColumnName(@"cItemID").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
      Property(x => x.TransactionId).HasColumnName(@"cTransactionID").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
      Property(x => x.AmazonBestellungPosId).HasColumnName(@"kAmazonBestellungPos").IsOptional().HasColumnType("int");
      Property(x => x.Sort).HasColumnName(@"nSort").IsRequired().HasColumnType("int");
      // These two quantities use decimal(38,6), so they keep only 6 fractional digits, unlike the
      // 14 kept by fAnzahl.
      Property(x => x.AnzahlReserviert).HasColumnName(@"fAnzahlReserviert").IsOptional().HasColumnType("decimal").HasPrecision(38, 6);
      Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").IsOptional().HasColumnType("decimal").HasPrecision(38, 6);
      // Precision 29 with scale 14 gives one more integer digit than the 28,14 columns.
      Property(x => x.Lagerbestand).HasColumnName(@"fLagerbestand").IsOptional().HasColumnType("decimal").HasPrecision(29, 14);
      // The Ist columns mix tinyint and int. Each entity property's CLR type has to correspond to
      // its column type, byte for tinyint and int for int, or EF cannot materialize rows.
      Property(x => x.IstChargenartikel).HasColumnName(@"nIstChargenartikel").IsRequired().HasColumnType("tinyint");
      Property(x => x.IstMhdArtikel).HasColumnName(@"nIstMHDArtikel").IsRequired().HasColumnType("tinyint");
      Property(x => x.IstSeriennummernartikel).HasColumnName(@"nIstSeriennummernartikel").IsRequired().HasColumnType("int");
      Property(x => x.IstLagerfuehrend).HasColumnName(@"nIstLagerfuehrend").IsRequired().HasColumnType("int");
      Property(x => x.Versandgewicht).HasColumnName(@"fVersandgewicht").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
      Property(x => x.SplitMoeglichStatus).HasColumnName(@"nSplitMoeglichStatus").IsRequired().HasColumnType("int");
      // Mapped as decimal with precision 38 and scale 10, not as an integer type.
      Property(x => x.SplitAnzahl).HasColumnName(@"nSplitAnzahl").IsOptional().HasColumnType("decimal").HasPrecision(38, 10);
      // No HasMaxLength is set, so no length limit is configured for this varchar column.
      Property(x => x.Variationen).HasColumnName(@"cVariationen").IsOptional().IsUnicode(false).HasColumnType("varchar");
      Property(x => x.SperrungStatus).HasColumnName(@"nSperrungStatus").IsRequired().HasColumnType("int");
      Property(x => x.WarnungStatus).HasColumnName(@"nWarnungStatus").IsRequired().HasColumnType("int");
      Property(x => x.SessionId).HasColumnName(@"kSessionId").IsOptional().HasColumnType("int");
      Property(x => x.IstUmlagerung).HasColumnName(@"nIstUmlagerung").IsRequired().HasColumnType("int");
    }
  }
}
