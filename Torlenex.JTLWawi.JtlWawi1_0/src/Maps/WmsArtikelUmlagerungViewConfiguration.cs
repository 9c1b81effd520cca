/*
 * Maps the WmsArtikelUmlagerungView entity onto the database view vWMSArtikelUmlagerung through
 * the Entity Framework 6 fluent API. The parameterless constructor forwards to the schema
 * constructor with "dbo". The schema constructor sets the view name, declares a composite key, and
 * maps each property to its column with SQL type, nullability, length and decimal precision.
 * Entity Framework reads these settings when it builds the model, so changes here alter the SQL it
 * generates and the values it accepts.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vWMSArtikelUmlagerung
    public class WmsArtikelUmlagerungViewConfiguration : EntityTypeConfiguration<WmsArtikelUmlagerungView>
    {
        /// <summary>
        /// Uses the "dbo" schema, so the mapped name becomes dbo.vWMSArtikelUmlagerung.
        /// </summary>
        public WmsArtikelUmlagerungViewConfiguration()
            : this("dbo")
        {
        }
        /// <summary>
        /// The schema string is joined to the view name with a dot, so "dbo" gives
        /// "dbo.vWMSArtikelUmlagerung". A null schema concatenates as an empty string, giving
        /// ".vWMSArtikelUmlagerung".
        /// </summary>
        public WmsArtikelUmlagerungViewConfiguration(string schema)
        {
            ToTable(schema + ".vWMSArtikelUmlagerung");
            // A view exposes no primary key that EF can discover, so the key is built from columns
            // instead. It contains exactly the properties that are marked IsRequired below, 47 of
            // them, and every property marked IsRequired below is in it. A column therefore cannot
            // become IsOptional without also leaving this key. Rows that agree in all 47 columns
            // get the same key and resolve to one tracked entity.
            HasKey(x => new { x.ArtikelId, x.ArtNr, x.VkNetto, x.Uvp, x.Preisliste, x.Aktiv, x.Lagerbestand, x.Mindestbestellmaenge, x.Erloeskonto, x.VkHaendlerBrutto, x.VkHaendlerNetto, x.Inet, x.Gewicht, x.Neu, x.LagerAktiv, x.LagerKleinerNull, x.Midestbestand, x.EkNetto, x.EbayPreis, x.LagerVariation, x.Packeinheit, x.VpeWert, x.SteuerklasseId, x.ArtGewicht, x.EigenschaftKombiId, x.VaterArtikelId, x.IstVater, x.Abnahmeintervall, x.StuecklisteId, x.WarengruppeId, x.Mhd, x.Charge, x.NichtBestellbar, x.AmazonVk, x.Puffer, x.ProzentualePreisStaffelAktiv, x.SeriennummernVerfolgung, x.MassMenge, x.GrundpreisMenge, x.Breite, x.Hoehe, x.Laenge, x.LetzterEk, x.ZustandId, x.SonderTyp, x.IstTeilmengenArtikel, x.Seriennummernstatus });
            // Property names differ from the column names, which carry type prefixes such as k, c,
            // f, n and d. Renaming a property only touches the lambda, while renaming a column
            // only touches HasColumnName.
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // No HasMaxLength is set here, unlike cName's 255, so no length is configured for this
            // text column.
            Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar");
            // decimal(25,13) means 25 digits in total with 13 after the point, leaving 12 before
            // it. For example, 123456789012.1234567890123 fits, but a value with 13 integer digits
            // does not. All monetary, quantity and dimension columns in this map use the same
            // precision.
            Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Uvp).HasColumnName(@"fUVP").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            // IsFixedLength, IsUnicode(false) and a length of 1 together describe a single-byte
            // char(1) column. The one-character c-prefixed columns in this map use this pattern,
            // whether they are required or optional.
            Property(x => x.Preisliste).HasColumnName(@"cPreisliste").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Lagerbestand).HasColumnName(@"nLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Einheit).HasColumnName(@"cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mindestbestellmaenge).HasColumnName(@"nMindestbestellmaenge").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Barcode).HasColumnName(@"cBarcode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Unlike the char(1) columns, this column is variable-length, non-Unicode and holds at
            // most 2 characters.
            Property(x => x.Erloeskonto).HasColumnName(@"cErloeskonto").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2);
            // Although the f prefix appears on the decimal columns, this column and
            // fVKHaendlerNetto are mapped as int with no precision. The entity property therefore
            // has to be an integer type to match.
            Property(x => x.VkHaendlerBrutto).HasColumnName(@"fVKHaendlerBrutto").IsRequired().HasColumnType("int");
            Property(x => x.VkHaendlerNetto).HasColumnName(@"fVKHaendlerNetto").IsRequired().HasColumnType("int");
            Property(x => x.TopArtikel).HasColumnName(@"cTopArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Inet).HasColumnName(@"cInet").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.DelInet).HasColumnName(@"cDelInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Gewicht).HasColumnName(@"fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Neu).HasColumnName(@"cNeu").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.KurzBeschreibung).HasColumnName(@"cKurzBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.LagerArtikel).HasColumnName(@"cLagerArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Teilbar).HasColumnName(@"cTeilbar").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerAktiv).HasColumnName(@"cLagerAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerKleinerNull).HasColumnName(@"cLagerKleinerNull").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // The property name follows the column spelling nMidestbestand exactly.
            Property(x => x.Midestbestand).HasColumnName(@"nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.EkNetto).HasColumnName(@"fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.EbayPreis).HasColumnName(@"fEbayPreis").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.LagerVariation).HasColumnName(@"cLagerVariation").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // An optional tinyint maps to a nullable byte, holding 0 to 255 or null. Required
            // tinyint columns such as nIstVater map to a non-nullable byte instead.
            Property(x => x.Delete).HasColumnName(@"nDelete").IsOptional().HasColumnType("tinyint");
            // datetime2 keeps the full .NET DateTime range. Because the column is optional, the
            // property is nullable.
            Property(x => x.Mod).HasColumnName(@"dMod").IsOptional().HasColumnType("datetime2");
            Property(x => x.Packeinheit).HasColumnName(@"fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Vpe).HasColumnName(@"nVPE").IsOptional().HasColumnType("tinyint");
            Property(x => x.VpeWert).HasColumnName(@"fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.VpeEinheit).HasColumnName(@"cVPEEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Suchbegriffe).HasColumnName(@"cSuchbegriffe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // This column allows 20 characters and cHerkunftsland allows 64, while most other
            // short text columns allow 255. These lengths are what EF checks and uses when it
            // shapes parameters.
            Property(x => x.Taric).HasColumnName(@"cTaric").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Herkunftsland).HasColumnName(@"cHerkunftsland").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsRequired().HasColumnType("int");
            Property(x => x.Erstelldatum).HasColumnName(@"dErstelldatum").IsOptional().HasColumnType("datetime2");
            Property(x => x.Seo).HasColumnName(@"cSeo").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Erscheinungsdatum).HasColumnName(@"dErscheinungsdatum").IsOptional().HasColumnType("datetime2");
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            Property(x => x.VersandklasseId).HasColumnName(@"kVersandklasse").IsOptional().HasColumnType("int");
            Property(x => x.ArtGewicht).HasColumnName(@"fArtGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Han).HasColumnName(@"cHAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Serie).HasColumnName(@"cSerie").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Isbn).HasColumnName(@"cISBN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.UnNummer).HasColumnName(@"cUNNummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Gefahrnr).HasColumnName(@"cGefahrnr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Asin).HasColumnName(@"cASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // This column, kVaterArtikel and nIstVater are required and therefore part of the key.
            // A null in any of them from the view would not fit a non-nullable key property.
            Property(x => x.EigenschaftKombiId).HasColumnName(@"kEigenschaftKombi").IsRequired().HasColumnType("int");
            Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").IsRequired().HasColumnType("int");
            Property(x => x.IstVater).HasColumnName(@"nIstVater").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstMindestbestand).HasColumnName(@"nIstMindestbestand").IsOptional().HasColumnType("tinyint");
            Property(x => x.Abnahmeintervall).HasColumnName(@"fAbnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").IsRequired().HasColumnType("int");
            Property(x => x.Upc).HasColumnName(@"cUPC").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WarengruppeId).HasColumnName(@"kWarengruppe").IsRequired().HasColumnType("int");
            Property(x => x.Epid).HasColumnName(@"cEPID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mhd).HasColumnName(@"nMHD").IsRequired().HasColumnType("tinyint");
            Property(x => x.Charge).HasColumnName(@"nCharge").IsRequired().HasColumnType("tinyint");
            Property(x => x.NichtBestellbar).HasColumnName(@"nNichtBestellbar").IsRequired().HasColumnType("tinyint");
            Property(x => x.AmazonVk).HasColumnName(@"fAmazonVK").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // nPufferTyp is optional and outside the key, while the nPuffer column on the next
            // mapping is a required int inside it.
            Property(x => x.PufferTyp).HasColumnName(@"nPufferTyp").IsOptional().HasColumnType("tinyint");
            Property(x => x.Puffer).HasColumnName(@"nPuffer").IsRequired().HasColumnType("int");
            Property(x => x.ProzentualePreisStaffelAktiv).HasColumnName(@"nProzentualePreisStaffelAktiv").IsRequired().HasColumnType("tinyint");
            Property(x => x.SeriennummernVerfolgung).HasColumnName(@"nSeriennummernVerfolgung").IsRequired().HasColumnType("tinyint");
            // The k-prefixed columns kMassEinheit, kGrundPreisEinheit, kVPEEinheit and
            // kVerkaufsEinheit are optional ints, so their properties are nullable. The required
            // k-prefixed ids, such as kSteuerklasse, are part of the key instead.
            Property(x => x.MassEinheitId).HasColumnName(@"kMassEinheit").IsOptional().HasColumnType("int");
            Property(x => x.MassMenge).HasColumnName(@"fMassMenge").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.GrundPreisEinheitId).HasColumnName(@"kGrundPreisEinheit").IsOptional().HasColumnType("int");
            Property(x => x.GrundpreisMenge).HasColumnName(@"fGrundpreisMenge").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Breite).HasColumnName(@"fBreite").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Hoehe).HasColumnName(@"fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Laenge).HasColumnName(@"fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.LiefertageWennAusverkauft).HasColumnName(@"nLiefertageWennAusverkauft").IsOptional().HasColumnType("int");
            Property(x => x.VpeEinheitId).HasColumnName(@"kVPEEinheit").IsOptional().HasColumnType("int");
            Property(x => x.VerkaufsEinheitId).HasColumnName(@"kVerkaufsEinheit").IsOptional().HasColumnType("int");
            // LetzterEk and letzterEk, on the next mapping, differ only in letter case. C# treats
            // them as two distinct properties: this one is the decimal fLetzterEK in the key, and
            // the other is the optional datetime2 dletzterEK. Renaming either one risks swapping
            // them.
            Property(x => x.LetzterEk).HasColumnName(@"fLetzterEK").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.letzterEk).HasColumnName(@"dletzterEK").IsOptional().HasColumnType("datetime2");
            // kZustand, nSonderTyp, nIstTeilmengenArtikel and nSeriennummernstatus close the key
            // list in the same order as the HasKey expression.
            Property(x => x.ZustandId).HasColumnName(@"kZustand").IsRequired().HasColumnType("int");
            Property(x => x.SonderTyp).HasColumnName(@"nSonderTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstTeilmengenArtikel).HasColumnName(@"nIstTeilmengenArtikel").IsRequired().HasColumnType("tinyint");
            // This is the last mapped column. A new column added to the view needs its own
            // Property call here before EF will read it.
            Property(x => x.Seriennummernstatus).HasColumnName(@"nSeriennummernstatus").IsRequired().HasColumnType("tinyint");
        }
    }
}
