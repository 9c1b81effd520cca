/*
 * Maps the WmsArtikelWeView entity onto the database view vWMSArtikelWE through Entity Framework
 * 6's fluent EntityTypeConfiguration API. The schema-taking constructor does all the work, in
 * three steps. It first sets the schema-qualified view name, then declares a composite key, then
 * binds each property to its view column with the SQL type, length, precision and nullability the
 * model should assume. No query runs here; the mapping only takes effect once an instance is added
 * to a model builder's configurations. The schema is the only input and defaults to dbo.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vWMSArtikelWE
    public class WmsArtikelWeViewConfiguration : EntityTypeConfiguration<WmsArtikelWeView>
    {
        /// <summary>
        /// Chains to the schema overload with "dbo", so the entity resolves to dbo.vWMSArtikelWE.
        /// </summary>
        public WmsArtikelWeViewConfiguration()
            : this("dbo")
        {
        }
    
        public WmsArtikelWeViewConfiguration(string schema)
        {
            // The schema is prefixed unchanged to the view name: for schema "wms" the mapped name
            // becomes "wms.vWMSArtikelWE".
            ToTable(schema + ".vWMSArtikelWE");
            // The key is made of exactly the properties marked IsRequired below and of no optional
            // ones, so every key member is non-nullable, as EF6 requires of key members. In
            // tracking queries, EF treats rows that agree on all these columns as one entity and
            // returns one instance for them, even if optional columns such as cName differ. Any
            // column added to this list must also stay IsRequired.
            HasKey(x => new { x.ArtikelId, x.ArtNr, x.VkNetto, x.Uvp, x.Preisliste, x.Aktiv, x.Lagerbestand, x.Mindestbestellmaenge, x.Erloeskonto, x.VkHaendlerBrutto, x.VkHaendlerNetto, x.Inet, x.Gewicht, x.Neu, x.LagerAktiv, x.LagerKleinerNull, x.Midestbestand, x.EkNetto, x.EbayPreis, x.LagerVariation, x.Packeinheit, x.VpeWert, x.SteuerklasseId, x.ArtGewicht, x.EigenschaftKombiId, x.VaterArtikelId, x.IstVater, x.Abnahmeintervall, x.StuecklisteId, x.WarengruppeId, x.Mhd, x.Charge, x.NichtBestellbar, x.AmazonVk, x.Puffer, x.ProzentualePreisStaffelAktiv, x.SeriennummernVerfolgung, x.LetzterEk, x.ZustandId, x.IstTeilmengenArtikel, x.Laenge, x.Breite, x.Hoehe, x.IsGutschein });

            // Properties
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // cArtNr is a key member, so its required flag must stay; its 100-character limit is
            // narrower than the 255 used by most other nvarchar columns here.
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // An nvarchar with no HasMaxLength declares no length in this mapping; the same holds
            // for cAnmerkung and cKurzBeschreibung.
            Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar");
            // Only fVKbrutto uses precision 38 with scale 13, which leaves 25 digits before the
            // decimal point. The other decimal columns use 25,13, which leaves 12 integer digits,
            // e.g. at most 999999999999.9999999999999.
            Property(x => x.VKbrutto).HasColumnName(@"fVKbrutto").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Uvp).HasColumnName(@"fUVP").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            // These char(1) columns are fixed-length, non-Unicode single characters. The required
            // ones such as cPreisliste and cAktiv are key members, while optional ones such as
            // cTopArtikel may come back null.
            Property(x => x.Preisliste).HasColumnName(@"cPreisliste").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            Property(x => x.Lagerbestand).HasColumnName(@"nLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwSt).HasColumnName(@"fMwSt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Einheit).HasColumnName(@"cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mindestbestellmaenge).HasColumnName(@"nMindestbestellmaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Barcode).HasColumnName(@"cBarcode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // cErloeskonto is a variable-length non-Unicode varchar of at most 2 characters, so a
            // one-character value is stored without padding, unlike the char(1) columns.
            Property(x => x.Erloeskonto).HasColumnName(@"cErloeskonto").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2);
            // Both fVKHaendler columns are mapped as int, so unlike the decimal price columns they
            // carry no fractional part in the model.
            Property(x => x.VkHaendlerBrutto).HasColumnName(@"fVKHaendlerBrutto").IsRequired().HasColumnType("int");
            Property(x => x.VkHaendlerNetto).HasColumnName(@"fVKHaendlerNetto").IsRequired().HasColumnType("int");
            Property(x => x.TopArtikel).HasColumnName(@"cTopArtikel").IsOptional().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            Property(x => x.Inet).HasColumnName(@"cInet").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            Property(x => x.DelInet).HasColumnName(@"cDelInet").IsOptional().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            Property(x => x.Gewicht).HasColumnName(@"fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Neu).HasColumnName(@"cNeu").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            Property(x => x.KurzBeschreibung).HasColumnName(@"cKurzBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.LagerArtikel).HasColumnName(@"cLagerArtikel").IsOptional().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            Property(x => x.Teilbar).HasColumnName(@"cTeilbar").IsOptional().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerAktiv).HasColumnName(@"cLagerAktiv").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerKleinerNull).HasColumnName(@"cLagerKleinerNull").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            Property(x => x.Midestbestand).HasColumnName(@"nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EkNetto).HasColumnName(@"fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Hersteller).HasColumnName(@"cHersteller").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EbayPreis).HasColumnName(@"fEbayPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LagerVariation).HasColumnName(@"cLagerVariation").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            // tinyint columns hold 0 to 255; nDelete is optional, so this value may be null for a
            // row.
            Property(x => x.Delete).HasColumnName(@"nDelete").IsOptional().HasColumnType("tinyint");
            // Optional datetime columns such as dMod, dErstelldatum and dErscheinungsdatum may be
            // null in the view's rows.
            Property(x => x.Mod).HasColumnName(@"dMod").IsOptional().HasColumnType("datetime");
            Property(x => x.Packeinheit).HasColumnName(@"fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Vpe).HasColumnName(@"nVPE").IsOptional().HasColumnType("tinyint");
            Property(x => x.VpeWert).HasColumnName(@"fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VpeEinheit).HasColumnName(@"cVPEEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Lieferstatus).HasColumnName(@"cLieferstatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Suchbegriffe).HasColumnName(@"cSuchbegriffe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Taric).HasColumnName(@"cTaric").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Herkunftsland).HasColumnName(@"cHerkunftsland").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsRequired().HasColumnType("int");
            Property(x => x.Erstelldatum).HasColumnName(@"dErstelldatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Seo).HasColumnName(@"cSeo").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Erscheinungsdatum).HasColumnName(@"dErscheinungsdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            Property(x => x.VersandklasseId).HasColumnName(@"kVersandklasse").IsOptional().HasColumnType("int");
            Property(x => x.ArtGewicht).HasColumnName(@"fArtGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Han).HasColumnName(@"cHAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Serie).HasColumnName(@"cSerie").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Isbn).HasColumnName(@"cISBN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.UnNummer).HasColumnName(@"cUNNummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Gefahrnr).HasColumnName(@"cGefahrnr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Asin).HasColumnName(@"cASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EigenschaftKombiId).HasColumnName(@"kEigenschaftKombi").IsRequired().HasColumnType("int");
            Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").IsRequired().HasColumnType("int");
            // nIstVater is a required tinyint and a key member, like the required tinyint columns
            // nMHD, nCharge and nNichtBestellbar further down.
            Property(x => x.IstVater).HasColumnName(@"nIstVater").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstMindestbestand).HasColumnName(@"nIstMindestbestand").IsOptional().HasColumnType("tinyint");
            Property(x => x.Abnahmeintervall).HasColumnName(@"fAbnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").IsRequired().HasColumnType("int");
            Property(x => x.Upc).HasColumnName(@"cUPC").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WarengruppeId).HasColumnName(@"kWarengruppe").IsRequired().HasColumnType("int");
            Property(x => x.Epid).HasColumnName(@"cEPID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mhd).HasColumnName(@"nMHD").IsRequired().HasColumnType("tinyint");
            Property(x => x.Charge).HasColumnName(@"nCharge").IsRequired().HasColumnType("tinyint");
            Property(x => x.NichtBestellbar).HasColumnName(@"nNichtBestellbar").IsRequired().HasColumnType("tinyint");
            Property(x => x.AmazonVk).HasColumnName(@"fAmazonVK").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.PufferTyp).HasColumnName(@"nPufferTyp").IsOptional().HasColumnType("tinyint");
            Property(x => x.Puffer).HasColumnName(@"nPuffer").IsRequired().HasColumnType("int");
            Property(x => x.ProzentualePreisStaffelAktiv).HasColumnName(@"nProzentualePreisStaffelAktiv").IsRequired().HasColumnType("tinyint");
            Property(x => x.SeriennummernVerfolgung).HasColumnName(@"nSeriennummernVerfolgung").IsRequired().HasColumnType("tinyint");
            Property(x => x.LetzterEk).HasColumnName(@"fLetzterEK").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // letzterEk differs from LetzterEk only in letter case. The lower-case one maps the
            // optional datetime dletzterEK, and the capitalised one maps the required decimal
            // fLetzterEK, which is a key member. A rename must keep the two apart.
            Property(x => x.letzterEk).HasColumnName(@"dletzterEK").IsOptional().HasColumnType("datetime");
            Property(x => x.ZustandId).HasColumnName(@"kZustand").IsRequired().HasColumnType("int");
            Property(x => x.IstTeilmengenArtikel).HasColumnName(@"nIstTeilmengenArtikel").IsRequired().HasColumnType("tinyint");
            Property(x => x.Laenge).HasColumnName(@"fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Breite).HasColumnName(@"fBreite").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Hoehe).HasColumnName(@"fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // nIsGutschein, the last key member, is mapped as a required int rather than a tinyint
            // like nMHD or nCharge, so its values are not limited to 0 to 255.
            Property(x => x.IsGutschein).HasColumnName(@"nIsGutschein").IsRequired().HasColumnType("int");
        }
    }
}
