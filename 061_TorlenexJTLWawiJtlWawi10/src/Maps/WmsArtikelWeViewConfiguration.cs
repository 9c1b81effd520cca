/*
 * Maps the WmsArtikelWeView entity onto the database view vWMSArtikelWE for Entity Framework 6.
 * The parameterless constructor passes the default schema "dbo" to the schema constructor. That
 * constructor sets the view name, declares a composite key, then maps each property to its column
 * with a SQL type, nullability and length or precision. The key list and the IsRequired marks
 * match one for one: every key member is required, and every required property is in the key. A
 * column moved between required and optional should therefore be checked against the key list too.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Inherits EntityTypeConfiguration, so all mapping happens in the constructors. An instance
    /// only takes effect once it is added to a model builder's configurations.
    /// </summary>
    public class WmsArtikelWeViewConfiguration : EntityTypeConfiguration<WmsArtikelWeView> {
        /// <summary>
        /// Chains to the schema constructor, so both constructors map identically apart from the
        /// schema prefix.
        /// </summary>
        public WmsArtikelWeViewConfiguration()
            : this("dbo") {}

        /// <summary>
        /// The schema is prefixed verbatim to the view name. For example, "dbo" gives
        /// "dbo.vWMSArtikelWE" and "wms" gives "wms.vWMSArtikelWE".
        /// </summary>
        public WmsArtikelWeViewConfiguration(string schema) {
            // ToTable names the source that EF queries read from. It is used here for a view,
            // since EF6 mapping has no separate view call.
            ToTable(schema + ".vWMSArtikelWE");
            // EF identifies tracked entities by the values of every property in this key. Within
            // one context, two rows that agree on all of these columns would be materialized as
            // the same entity instance. Properties outside the key, such as Name or Beschreibung,
            // do not affect that identity.
            HasKey(x => new { x.ArtikelId, x.ArtNr, x.VkNetto, x.Uvp, x.Preisliste, x.Aktiv, x.Lagerbestand, x.Mindestbestellmaenge, x.Erloeskonto, x.VkHaendlerBrutto, x.VkHaendlerNetto, x.Inet, x.Gewicht, x.Neu, x.LagerAktiv, x.LagerKleinerNull, x.Midestbestand, x.EkNetto, x.EbayPreis, x.LagerVariation, x.Packeinheit, x.VpeWert, x.SteuerklasseId, x.ArtGewicht, x.EigenschaftKombiId, x.VaterArtikelId, x.IstVater, x.Abnahmeintervall, x.StuecklisteId, x.WarengruppeId, x.Mhd, x.Charge, x.NichtBestellbar, x.AmazonVk, x.Puffer, x.ProzentualePreisStaffelAktiv, x.SeriennummernVerfolgung, x.LetzterEk, x.ZustandId, x.IstTeilmengenArtikel, x.Laenge, x.Breite, x.Hoehe, x.IsGutschein, x.Seriennummernstatus });

            // Properties
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            // A required key member limited to 100 characters. EF validation rejects a longer
            // value before it is sent.
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // IsOptional lets the property be null. The 255-character limit is checked only when a
            // value is present.
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // With no HasMaxLength, EF applies no length check to this property, and the column is
            // declared plain nvarchar.
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar");
            // Precision (38, 13) allows 25 digits before the decimal point and 13 after. The (25,
            // 13) columns below allow only 12 before it, so their values must stay under 10^12.
            Property(x => x.VKbrutto).HasColumnName("fVKbrutto").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            // A required key member. A row where this column is null cannot be materialized into
            // the non-nullable key.
            Property(x => x.VkNetto).HasColumnName("fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Uvp).HasColumnName("fUVP").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Anmerkung).HasColumnName("cAnmerkung").IsOptional().HasColumnType("nvarchar");
            // Fixed-length, non-Unicode char(1). This pattern recurs for the single-character flag
            // columns below, whether required or optional.
            Property(x => x.Preisliste).HasColumnName("cPreisliste").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Aktiv).HasColumnName("cAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Lagerbestand).HasColumnName("nLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwSt).HasColumnName("fMwSt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Einheit).HasColumnName("cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mindestbestellmaenge).HasColumnName("nMindestbestellmaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Barcode).HasColumnName("cBarcode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Non-Unicode varchar with a maximum of 2 characters. It is variable length, unlike
            // the char(1) flags, so shorter values are not padded.
            Property(x => x.Erloeskonto).HasColumnName("cErloeskonto").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2);
            // Declared as SQL int rather than decimal. The entity property must be an integer type
            // for this mapping to load.
            Property(x => x.VkHaendlerBrutto).HasColumnName("fVKHaendlerBrutto").IsRequired().HasColumnType("int");
            Property(x => x.VkHaendlerNetto).HasColumnName("fVKHaendlerNetto").IsRequired().HasColumnType("int");
            // Optional char(1). It uses the same type as the required flags, but may be null and
            // is not part of the key.
            Property(x => x.TopArtikel).HasColumnName("cTopArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Inet).HasColumnName("cInet").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.DelInet).HasColumnName("cDelInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Gewicht).HasColumnName("fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Neu).HasColumnName("cNeu").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.KurzBeschreibung).HasColumnName("cKurzBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.LagerArtikel).HasColumnName("cLagerArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Teilbar).HasColumnName("cTeilbar").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerAktiv).HasColumnName("cLagerAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerKleinerNull).HasColumnName("cLagerKleinerNull").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Midestbestand).HasColumnName("nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EkNetto).HasColumnName("fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Hersteller).HasColumnName("cHersteller").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EbayPreis).HasColumnName("fEbayPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LagerVariation).HasColumnName("cLagerVariation").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // SQL tinyint corresponds to System.Byte in EF6. As an optional column it pairs with a
            // nullable byte property.
            Property(x => x.Delete).HasColumnName("nDelete").IsOptional().HasColumnType("tinyint");
            // datetime2, optional, so rows without a modification time load as null.
            Property(x => x.Mod).HasColumnName("dMod").IsOptional().HasColumnType("datetime2");
            Property(x => x.Packeinheit).HasColumnName("fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Optional tinyint, while the related VpeWert below is a required decimal key member.
            Property(x => x.Vpe).HasColumnName("nVPE").IsOptional().HasColumnType("tinyint");
            Property(x => x.VpeWert).HasColumnName("fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VpeEinheit).HasColumnName("cVPEEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Lieferstatus).HasColumnName("cLieferstatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Suchbegriffe).HasColumnName("cSuchbegriffe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Capped at 20 characters, shorter than the 255 used by most optional text columns.
            Property(x => x.Taric).HasColumnName("cTaric").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            // Capped at 64 characters.
            Property(x => x.Herkunftsland).HasColumnName("cHerkunftsland").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsRequired().HasColumnType("int");
            Property(x => x.Erstelldatum).HasColumnName("dErstelldatum").IsOptional().HasColumnType("datetime2");
            Property(x => x.Seo).HasColumnName("cSeo").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Erscheinungsdatum).HasColumnName("dErscheinungsdatum").IsOptional().HasColumnType("datetime2");
            Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");
            Property(x => x.VersandklasseId).HasColumnName("kVersandklasse").IsOptional().HasColumnType("int");
            Property(x => x.ArtGewicht).HasColumnName("fArtGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Han).HasColumnName("cHAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Serie).HasColumnName("cSerie").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Isbn).HasColumnName("cISBN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.UnNummer).HasColumnName("cUNNummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Gefahrnr).HasColumnName("cGefahrnr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Asin).HasColumnName("cASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // EigenschaftKombiId, VaterArtikelId and the other required int Id columns below are
            // all key members. A null in any of them prevents the row from loading.
            Property(x => x.EigenschaftKombiId).HasColumnName("kEigenschaftKombi").IsRequired().HasColumnType("int");
            Property(x => x.VaterArtikelId).HasColumnName("kVaterArtikel").IsRequired().HasColumnType("int");
            // A required tinyint in the key, so the property is a non-nullable byte.
            Property(x => x.IstVater).HasColumnName("nIstVater").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstMindestbestand).HasColumnName("nIstMindestbestand").IsOptional().HasColumnType("tinyint");
            Property(x => x.Abnahmeintervall).HasColumnName("fAbnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.StuecklisteId).HasColumnName("kStueckliste").IsRequired().HasColumnType("int");
            Property(x => x.Upc).HasColumnName("cUPC").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WarengruppeId).HasColumnName("kWarengruppe").IsRequired().HasColumnType("int");
            Property(x => x.Epid).HasColumnName("cEPID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Mhd, Charge and NichtBestellbar are required tinyint key members. Their values range
            // from 0 to 255.
            Property(x => x.Mhd).HasColumnName("nMHD").IsRequired().HasColumnType("tinyint");
            Property(x => x.Charge).HasColumnName("nCharge").IsRequired().HasColumnType("tinyint");
            Property(x => x.NichtBestellbar).HasColumnName("nNichtBestellbar").IsRequired().HasColumnType("tinyint");
            Property(x => x.AmazonVk).HasColumnName("fAmazonVK").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // An optional tinyint that sits beside Puffer. Puffer is a required int and belongs to
            // the key.
            Property(x => x.PufferTyp).HasColumnName("nPufferTyp").IsOptional().HasColumnType("tinyint");
            Property(x => x.Puffer).HasColumnName("nPuffer").IsRequired().HasColumnType("int");
            Property(x => x.ProzentualePreisStaffelAktiv).HasColumnName("nProzentualePreisStaffelAktiv").IsRequired().HasColumnType("tinyint");
            Property(x => x.SeriennummernVerfolgung).HasColumnName("nSeriennummernVerfolgung").IsRequired().HasColumnType("tinyint");
            // LetzterEk maps the decimal column fLetzterEK. The differently cased letzterEk on the
            // next line is a separate C# property mapped to a different column.
            Property(x => x.LetzterEk).HasColumnName("fLetzterEK").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // letzterEk maps dletzterEK as an optional datetime2. C# names are case-sensitive, so
            // this property does not collide with LetzterEk.
            Property(x => x.letzterEk).HasColumnName("dletzterEK").IsOptional().HasColumnType("datetime2");
            Property(x => x.ZustandId).HasColumnName("kZustand").IsRequired().HasColumnType("int");
            Property(x => x.IstTeilmengenArtikel).HasColumnName("nIstTeilmengenArtikel").IsRequired().HasColumnType("tinyint");
            // Laenge, Breite and Hoehe share precision (25, 13) and are all key members.
            Property(x => x.Laenge).HasColumnName("fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Breite).HasColumnName("fBreite").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Hoehe).HasColumnName("fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Mapped as int rather than tinyint, unlike the neighbouring n-prefixed flags. The
            // entity property type must match this.
            Property(x => x.IsGutschein).HasColumnName("nIsGutschein").IsRequired().HasColumnType("int");
            // The last key member. Every column from here back to the key list is configured once,
            // and its required or optional mark matches its place in or out of the key.
            Property(x => x.Seriennummernstatus).HasColumnName("nSeriennummernstatus").IsRequired().HasColumnType("tinyint");
        }
    }
}
