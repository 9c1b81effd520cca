/*
 * Maps the AmeiseStandardArtikelView entity for Entity Framework 6 onto the database object
 * vAmeiseStandardArtikel in a chosen schema. The parameterless constructor passes "dbo" to the
 * schema constructor. That constructor sets the object name, declares a composite key and then
 * gives every property its column name, SQL type, nullability, length and precision. Instances
 * hold no state other than this fluent configuration, which EF reads when it builds the model.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    /// <summary>
    /// Because of the generic argument, every lambda below is checked against the entity at compile
    /// time, so a renamed property breaks the build here. Column names are plain strings, though,
    /// and a wrong one only shows up when a query runs against the database.
    /// </summary>
    public class AmeiseStandardArtikelViewConfiguration : EntityTypeConfiguration<AmeiseStandardArtikelView>
    {
        /// <summary>
        /// Chains to the schema overload, so new AmeiseStandardArtikelViewConfiguration() maps to
        /// "dbo.vAmeiseStandardArtikel".
        /// </summary>
        public AmeiseStandardArtikelViewConfiguration() : this("dbo")
        {
        }

        /// <summary>
        /// The schema is joined to the name without any check. "archiv" gives
        /// "archiv.vAmeiseStandardArtikel", and a null schema concatenates as empty, giving
        /// ".vAmeiseStandardArtikel".
        /// </summary>
        public AmeiseStandardArtikelViewConfiguration(string schema)
        {
            // ToTable reads the text before the dot as the schema and the rest as the object name;
            // every column mapping below refers to this single object.
            ToTable(schema + ".vAmeiseStandardArtikel");
            // The key lists exactly the 44 properties marked IsRequired below and none of the
            // optional ones, since EF key members cannot be nullable. EF treats two rows as the
            // same entity only when all 44 values match, and within one context it returns one
            // tracked instance for them. The order of this anonymous type is the key order, so
            // arguments to Find must follow it. Any property added here must also be required.
            HasKey(x => new { x.ArtikelId, x.ArtNr, x.VkNetto, x.Uvp, x.Preisliste, x.Aktiv, x.Lagerbestand, x.Mindestbestellmaenge, x.VkHaendlerBrutto, x.VkHaendlerNetto, x.Inet, x.Gewicht, x.Neu, x.LagerAktiv, x.LagerKleinerNull, x.Midestbestand, x.EkNetto, x.EbayPreis, x.LagerVariation, x.Packeinheit, x.VpeWert, x.SteuerklasseId, x.ArtGewicht, x.EigenschaftKombiId, x.VaterArtikelId, x.IstVater, x.Abnahmeintervall, x.StuecklisteId, x.WarengruppeId, x.Mhd, x.Charge, x.AmazonVk, x.Puffer, x.ProzentualePreisStaffelAktiv, x.SeriennummernVerfolgung, x.MassMenge, x.GrundpreisMenge, x.Breite, x.Hoehe, x.Laenge, x.LetzterEk1, x.ZulaufVerfuegbarMenge, x.EbayAbgleich, x.ZustandId });
            // Properties
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            // IsUnicode(false) with varchar makes EF send cArtNr parameters as varchar rather than
            // nvarchar, so SQL Server compares them without converting the column; 100 is the
            // longest value EF validation accepts.
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
            Property(x => x.Name).HasColumnName("cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Unlike cName, cBeschreibung and cAnmerkung carry no HasMaxLength, so this mapping
            // sets no length limit on them.
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().IsUnicode(false).HasColumnType("varchar");
            // HasPrecision(28,14) allows 28 digits, 14 of them after the point, which leaves 14
            // before it: 12345678901234.5 fits, but 10^14 does not.
            Property(x => x.VkNetto).HasColumnName("fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            // fVKbrutto uses (38,9) instead, allowing up to 29 digits before the point but only 9
            // after. It is optional and not part of the key.
            Property(x => x.VKbrutto).HasColumnName("fVKbrutto").IsOptional().HasColumnType("decimal").HasPrecision(38,9);
            Property(x => x.Uvp).HasColumnName("fUVP").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Anmerkung).HasColumnName("cAnmerkung").IsOptional().IsUnicode(false).HasColumnType("varchar");
            // IsFixedLength together with HasMaxLength(1) yields char(1), exactly one non-Unicode
            // character. The same pattern is used for every single-character flag column below,
            // whether required or optional.
            Property(x => x.Preisliste).HasColumnName("cPreisliste").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Aktiv).HasColumnName("cAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Lagerbestand).HasColumnName("nLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.MwSt).HasColumnName("fMwSt").IsOptional().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Einheit).HasColumnName("cEinheit").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Mindestbestellmaenge).HasColumnName("nMindestbestellmaenge").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Barcode).HasColumnName("cBarcode").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Erloeskonto).HasColumnName("cErloeskonto").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.VkHaendlerBrutto).HasColumnName("fVKHaendlerBrutto").IsRequired().HasColumnType("int");
            Property(x => x.VkHaendlerNetto).HasColumnName("fVKHaendlerNetto").IsRequired().HasColumnType("int");
            Property(x => x.TopArtikel).HasColumnName("cTopArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Inet).HasColumnName("cInet").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.DelInet).HasColumnName("cDelInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Gewicht).HasColumnName("fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Neu).HasColumnName("cNeu").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.KurzBeschreibung).HasColumnName("cKurzBeschreibung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4255);
            Property(x => x.LagerArtikel).HasColumnName("cLagerArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Teilbar).HasColumnName("cTeilbar").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerAktiv).HasColumnName("cLagerAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerKleinerNull).HasColumnName("cLagerKleinerNull").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Midestbestand).HasColumnName("nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.EkNetto).HasColumnName("fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Hersteller).HasColumnName("cHersteller").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.EbayPreis).HasColumnName("fEbayPreis").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.LagerVariation).HasColumnName("cLagerVariation").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // tinyint columns such as nDelete hold 0 to 255 and correspond to byte in .NET; this
            // one is optional, so its property can be null.
            Property(x => x.Delete).HasColumnName("nDelete").IsOptional().HasColumnType("tinyint");
            // SQL Server datetime has a narrower range and coarser precision than .NET DateTime,
            // so DateTime.MinValue cannot be written to dMod or to the other datetime columns
            // here.
            Property(x => x.Mod).HasColumnName("dMod").IsOptional().HasColumnType("datetime");
            Property(x => x.Packeinheit).HasColumnName("fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Vpe).HasColumnName("nVPE").IsOptional().HasColumnType("tinyint");
            Property(x => x.VpeWert).HasColumnName("fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.VpeEinheit).HasColumnName("cVPEEinheit").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Lieferstatus).HasColumnName("cLieferstatus").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Suchbegriffe).HasColumnName("cSuchbegriffe").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Taric).HasColumnName("cTaric").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.Herkunftsland).HasColumnName("cHerkunftsland").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            // kSteuerklasse is a required key member, whereas id columns such as kVersandklasse
            // below are optional and therefore nullable.
            Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsRequired().HasColumnType("int");
            Property(x => x.Erstelldatum).HasColumnName("dErstelldatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Seo).HasColumnName("cSeo").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Erscheinungsdatum).HasColumnName("dErscheinungsdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");
            Property(x => x.VersandklasseId).HasColumnName("kVersandklasse").IsOptional().HasColumnType("int");
            Property(x => x.ArtGewicht).HasColumnName("fArtGewicht").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Han).HasColumnName("cHAN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Serie).HasColumnName("cSerie").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Isbn).HasColumnName("cISBN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.UnNummer).HasColumnName("cUNNummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Gefahrnr).HasColumnName("cGefahrnr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Asin).HasColumnName("cASIN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // kEigenschaftKombi and kVaterArtikel are required key members, so a null in either
            // column would leave EF unable to build the key for that row.
            Property(x => x.EigenschaftKombiId).HasColumnName("kEigenschaftKombi").IsRequired().HasColumnType("int");
            Property(x => x.VaterArtikelId).HasColumnName("kVaterArtikel").IsRequired().HasColumnType("int");
            Property(x => x.IstVater).HasColumnName("nIstVater").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstMindestbestand).HasColumnName("nIstMindestbestand").IsOptional().HasColumnType("tinyint");
            Property(x => x.Abnahmeintervall).HasColumnName("fAbnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.StuecklisteId).HasColumnName("kStueckliste").IsRequired().HasColumnType("int");
            Property(x => x.Upc).HasColumnName("cUPC").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.WarengruppeId).HasColumnName("kWarengruppe").IsRequired().HasColumnType("int");
            Property(x => x.Epid).HasColumnName("cEPID").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // nMHD and nCharge are required tinyint key members, unlike optional tinyint columns
            // such as nNichtBestellbar.
            Property(x => x.Mhd).HasColumnName("nMHD").IsRequired().HasColumnType("tinyint");
            Property(x => x.Charge).HasColumnName("nCharge").IsRequired().HasColumnType("tinyint");
            Property(x => x.NichtBestellbar).HasColumnName("nNichtBestellbar").IsOptional().HasColumnType("tinyint");
            Property(x => x.AmazonVk).HasColumnName("fAmazonVK").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.PufferTyp).HasColumnName("nPufferTyp").IsOptional().HasColumnType("tinyint");
            Property(x => x.Puffer).HasColumnName("nPuffer").IsRequired().HasColumnType("int");
            Property(x => x.ProzentualePreisStaffelAktiv).HasColumnName("nProzentualePreisStaffelAktiv").IsRequired().HasColumnType("tinyint");
            Property(x => x.SeriennummernVerfolgung).HasColumnName("nSeriennummernVerfolgung").IsRequired().HasColumnType("tinyint");
            Property(x => x.HerstellerId).HasColumnName("kHersteller").IsOptional().HasColumnType("int");
            Property(x => x.LieferStatusId).HasColumnName("kLieferStatus").IsOptional().HasColumnType("int");
            Property(x => x.MassEinheitId).HasColumnName("kMassEinheit").IsOptional().HasColumnType("int");
            Property(x => x.MassMenge).HasColumnName("fMassMenge").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.GrundPreisEinheitId).HasColumnName("kGrundPreisEinheit").IsOptional().HasColumnType("int");
            Property(x => x.GrundpreisMenge).HasColumnName("fGrundpreisMenge").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            // Breite, Hoehe and Laenge are all key members. Changing any of them on a tracked
            // entity changes its key, which EF rejects when it detects the change.
            Property(x => x.Breite).HasColumnName("fBreite").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Hoehe).HasColumnName("fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Laenge).HasColumnName("fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.LiefertageWennAusverkauft).HasColumnName("nLiefertageWennAusverkauft").IsOptional().HasColumnType("int");
            Property(x => x.VpeEinheitId).HasColumnName("kVPEEinheit").IsOptional().HasColumnType("int");
            Property(x => x.VerkaufsEinheitId).HasColumnName("kVerkaufsEinheit").IsOptional().HasColumnType("int");
            Property(x => x.ZulaufVerfuegbarAm).HasColumnName("dZulaufVerfuegbarAm").IsOptional().HasColumnType("datetime");
            Property(x => x.AutomatischeLiefertageberechnung).HasColumnName("nAutomatischeLiefertageberechnung").IsOptional().HasColumnType("tinyint");
            Property(x => x.Bearbeitungszeit).HasColumnName("nBearbeitungszeit").IsOptional().HasColumnType("int");
            Property(x => x.NeuImSortiment).HasColumnName("dNeuImSortiment").IsOptional().HasColumnType("datetime");
            // LetzterEk1 maps fLetzterEK (decimal), while LetzterEk on the next line maps
            // dLetzterEK (datetime). The two columns share a stem and differ only in the prefix.
            Property(x => x.LetzterEk1).HasColumnName("fLetzterEK").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.LetzterEk).HasColumnName("dLetzterEK").IsOptional().HasColumnType("datetime");
            Property(x => x.BenutzerLetzteAenderungId).HasColumnName("kBenutzerLetzteAenderung").IsOptional().HasColumnType("int");
            // nZulaufVerfuegbarMenge is decimal despite its n prefix and is a key member, while
            // the related dZulaufVerfuegbarAm is an optional datetime.
            Property(x => x.ZulaufVerfuegbarMenge).HasColumnName("nZulaufVerfuegbarMenge").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.EbayAbgleich).HasColumnName("nEbayAbgleich").IsRequired().HasColumnType("tinyint");
            // cAmazonFNSKU is limited to 50 characters, shorter than the 255 used for most other
            // text columns in this mapping.
            Property(x => x.AmazonFnsku).HasColumnName("cAmazonFNSKU").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.ZustandId).HasColumnName("kZustand").IsRequired().HasColumnType("int");
            // cMetaDescription allows 4255 characters and cMetaKeywords and cTitleTag allow 4000.
            // All of them stay under SQL Server's 8000-byte limit for non-max varchar.
            Property(x => x.MetaDescription).HasColumnName("cMetaDescription").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4255);
            Property(x => x.MetaKeywords).HasColumnName("cMetaKeywords").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4000);
            Property(x => x.TitleTag).HasColumnName("cTitleTag").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4000);
            // Database columns not listed in this constructor are not read by EF. An entity
            // property not listed here is still mapped by convention to a column with its own
            // name.
            Property(x => x.UrlPfad).HasColumnName("cUrlPfad").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        }
    }
}
