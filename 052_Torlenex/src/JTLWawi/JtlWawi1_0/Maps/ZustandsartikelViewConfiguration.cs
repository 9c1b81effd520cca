/*
 * Maps the ZustandsartikelView entity onto the database view vZustandsartikel with the Entity
 * Framework 6 Code First fluent API. The schema-taking constructor does all the work: it names the
 * view, declares a composite key, then pins each property to its column's name, SQL type,
 * nullability, length, precision and fixed-length or Unicode flags. The parameterless constructor
 * only supplies the default schema. The configuration does nothing until it is registered with a
 * DbModelBuilder. Every property mapping names its column explicitly, so property names can differ
 * freely from the prefixed column names.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ZustandsartikelViewConfiguration : EntityTypeConfiguration<ZustandsartikelView>
    {
        /// <summary>
        /// Chains to the schema constructor, so "dbo" is the only default and no mapping logic is
        /// duplicated here.
        /// </summary>
        public ZustandsartikelViewConfiguration() : this("dbo") { }

        /// <summary>
        /// The schema is joined into the table name as given, with no validation or quoting, so a
        /// caller passing "sales" maps the entity to "sales.vZustandsartikel".
        /// </summary>
        public ZustandsartikelViewConfiguration(string schema)
        {
            // The schema and the dot are concatenated, so the default yields
            // "dbo.vZustandsartikel"; the view name itself is fixed.
            ToTable(schema + ".vZustandsartikel");
            // EF needs a key, and a view offers none, so the key lists exactly the properties that
            // are marked IsRequired below, Rowversion included. Every optional column is left out.
            // EF identifies a tracked row by all of these values together, so two rows equal in
            // every listed column resolve to one entity. A property changed from optional to
            // required, or the reverse, should be added to or removed from this list as well.
            HasKey(x => new { x.AusgangsArtikel, x.ArtikelId, x.ArtNr, x.VkNetto, x.Uvp, x.Preisliste, x.Aktiv, x.Lagerbestand, x.Mindestbestellmaenge, x.Inet, x.Gewicht, x.Neu, x.LagerAktiv, x.LagerKleinerNull, x.Midestbestand, x.EkNetto, x.EbayPreis, x.LagerVariation, x.Packeinheit, x.VpeWert, x.SteuerklasseId, x.ArtGewicht, x.EigenschaftKombiId, x.VaterArtikelId, x.IstVater, x.Abnahmeintervall, x.StuecklisteId, x.WarengruppeId, x.Mhd, x.Charge, x.NichtBestellbar, x.AmazonVk, x.Puffer, x.ProzentualePreisStaffelAktiv, x.SeriennummernVerfolgung, x.MassMenge, x.GrundpreisMenge, x.Breite, x.Hoehe, x.Laenge, x.LetzterEk1, x.ZulaufVerfuegbarMenge, x.EbayAbgleich, x.ZustandId, x.SonderTyp, x.Rowversion, x.NichtRabattfaehig, x.IstTeilmengenArtikel });

            // AusgangsArtikel keeps the same name as its column, unlike the prefixed names below.
            Property(x => x.AusgangsArtikel).HasColumnName("AusgangsArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            // nvarchar(100) caps the article number at 100 characters; EF validation rejects
            // longer values before they reach the database.
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // Precision 25 with scale 13 leaves 12 digits before the point, so values must stay
            // below 10^12 in magnitude, e.g. 999999999999.9999999999999. All of the decimal
            // columns below share this shape.
            Property(x => x.VkNetto).HasColumnName("fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Uvp).HasColumnName("fUVP").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // No maximum length is configured for cAnmerkung, unlike cBarcode below, so EF applies
            // no length check to it.
            Property(x => x.Anmerkung).HasColumnName("cAnmerkung").IsOptional().HasColumnType("nvarchar");
            // Single-character flags are fixed-length, non-Unicode char(1) columns; the same
            // pattern repeats for each c-prefixed flag that follows.
            Property(x => x.Preisliste).HasColumnName("cPreisliste").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Aktiv).HasColumnName("cAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Lagerbestand).HasColumnName("nLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Mindestbestellmaenge).HasColumnName("nMindestbestellmaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Barcode).HasColumnName("cBarcode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // cTopArtikel uses the same char(1) shape as the required flags but may be null, so it
            // is left out of the key.
            Property(x => x.TopArtikel).HasColumnName("cTopArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Inet).HasColumnName("cInet").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.DelInet).HasColumnName("cDelInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Gewicht).HasColumnName("fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Neu).HasColumnName("cNeu").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerArtikel).HasColumnName("cLagerArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Teilbar).HasColumnName("cTeilbar").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerAktiv).HasColumnName("cLagerAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerKleinerNull).HasColumnName("cLagerKleinerNull").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Midestbestand).HasColumnName("nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EkNetto).HasColumnName("fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EbayPreis).HasColumnName("fEbayPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LagerVariation).HasColumnName("cLagerVariation").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // tinyint columns hold values from 0 to 255; this one is optional, so it is not part
            // of the key.
            Property(x => x.Delete).HasColumnName("nDelete").IsOptional().HasColumnType("tinyint");
            // Optional datetime columns such as dMod are never key members, so null values here do
            // not affect row identity.
            Property(x => x.Mod).HasColumnName("dMod").IsOptional().HasColumnType("datetime");
            Property(x => x.Packeinheit).HasColumnName("fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // nVPE is the optional tinyint, while fVPEWert two lines down is a required decimal
            // and part of the key.
            Property(x => x.Vpe).HasColumnName("nVPE").IsOptional().HasColumnType("tinyint");
            Property(x => x.VpeWert).HasColumnName("fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Suchbegriffe).HasColumnName("cSuchbegriffe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // cTaric is limited to 20 characters and cHerkunftsland to 64, shorter than the 255
            // used by most optional text columns.
            Property(x => x.Taric).HasColumnName("cTaric").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Herkunftsland).HasColumnName("cHerkunftsland").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            // Required int ids such as kSteuerklasse are key members; the optional ones, such as
            // kVersandklasse, are not.
            Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsRequired().HasColumnType("int");
            Property(x => x.Erstelldatum).HasColumnName("dErstelldatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Erscheinungsdatum).HasColumnName("dErscheinungsdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");
            Property(x => x.VersandklasseId).HasColumnName("kVersandklasse").IsOptional().HasColumnType("int");
            Property(x => x.ArtGewicht).HasColumnName("fArtGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Han).HasColumnName("cHAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Serie).HasColumnName("cSerie").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Isbn).HasColumnName("cISBN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.UnNummer).HasColumnName("cUNNummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Gefahrnr).HasColumnName("cGefahrnr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Asin).HasColumnName("cASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EigenschaftKombiId).HasColumnName("kEigenschaftKombi").IsRequired().HasColumnType("int");
            Property(x => x.VaterArtikelId).HasColumnName("kVaterArtikel").IsRequired().HasColumnType("int");
            // nIstVater is a required tinyint and therefore part of the composite key alongside
            // kVaterArtikel.
            Property(x => x.IstVater).HasColumnName("nIstVater").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstMindestbestand).HasColumnName("nIstMindestbestand").IsOptional().HasColumnType("tinyint");
            Property(x => x.Abnahmeintervall).HasColumnName("fAbnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.StuecklisteId).HasColumnName("kStueckliste").IsRequired().HasColumnType("int");
            Property(x => x.Upc).HasColumnName("cUPC").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WarengruppeId).HasColumnName("kWarengruppe").IsRequired().HasColumnType("int");
            Property(x => x.Epid).HasColumnName("cEPID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mhd).HasColumnName("nMHD").IsRequired().HasColumnType("tinyint");
            Property(x => x.Charge).HasColumnName("nCharge").IsRequired().HasColumnType("tinyint");
            Property(x => x.NichtBestellbar).HasColumnName("nNichtBestellbar").IsRequired().HasColumnType("tinyint");
            Property(x => x.AmazonVk).HasColumnName("fAmazonVK").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // nPufferTyp is optional while nPuffer on the next line is a required int and a key
            // member.
            Property(x => x.PufferTyp).HasColumnName("nPufferTyp").IsOptional().HasColumnType("tinyint");
            Property(x => x.Puffer).HasColumnName("nPuffer").IsRequired().HasColumnType("int");
            Property(x => x.ProzentualePreisStaffelAktiv).HasColumnName("nProzentualePreisStaffelAktiv").IsRequired().HasColumnType("tinyint");
            Property(x => x.SeriennummernVerfolgung).HasColumnName("nSeriennummernVerfolgung").IsRequired().HasColumnType("tinyint");
            Property(x => x.HerstellerId).HasColumnName("kHersteller").IsOptional().HasColumnType("int");
            Property(x => x.LieferStatusId).HasColumnName("kLieferStatus").IsOptional().HasColumnType("int");
            Property(x => x.MassEinheitId).HasColumnName("kMassEinheit").IsOptional().HasColumnType("int");
            Property(x => x.MassMenge).HasColumnName("fMassMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GrundPreisEinheitId).HasColumnName("kGrundPreisEinheit").IsOptional().HasColumnType("int");
            Property(x => x.GrundpreisMenge).HasColumnName("fGrundpreisMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Breite).HasColumnName("fBreite").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Hoehe).HasColumnName("fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Laenge).HasColumnName("fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VpeEinheitId).HasColumnName("kVPEEinheit").IsOptional().HasColumnType("int");
            Property(x => x.LiefertageWennAusverkauft).HasColumnName("nLiefertageWennAusverkauft").IsOptional().HasColumnType("int");
            Property(x => x.VerkaufsEinheitId).HasColumnName("kVerkaufsEinheit").IsOptional().HasColumnType("int");
            Property(x => x.ZulaufVerfuegbarAm).HasColumnName("dZulaufVerfuegbarAm").IsOptional().HasColumnType("datetime");
            Property(x => x.AutomatischeLiefertageberechnung).HasColumnName("nAutomatischeLiefertageberechnung").IsOptional().HasColumnType("tinyint");
            Property(x => x.Bearbeitungszeit).HasColumnName("nBearbeitungszeit").IsOptional().HasColumnType("int");
            // LetzterEk1 holds the decimal column fLetzterEK, while LetzterEk on the next line
            // holds the datetime column dLetzterEK; the two column names differ only in their type
            // prefix.
            Property(x => x.LetzterEk1).HasColumnName("fLetzterEK").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LetzterEk).HasColumnName("dLetzterEK").IsOptional().HasColumnType("datetime");
            Property(x => x.BenutzerLetzteAenderungId).HasColumnName("kBenutzerLetzteAenderung").IsOptional().HasColumnType("int");
            Property(x => x.ZulaufVerfuegbarMenge).HasColumnName("nZulaufVerfuegbarMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.NeuImSortiment).HasColumnName("dNeuImSortiment").IsOptional().HasColumnType("datetime");
            Property(x => x.EbayAbgleich).HasColumnName("nEbayAbgleich").IsRequired().HasColumnType("tinyint");
            // kZustand is required and part of the key.
            Property(x => x.ZustandId).HasColumnName("kZustand").IsRequired().HasColumnType("int");
            // cAmazonFNSKU and cJfsku are both limited to 50 characters and both optional.
            Property(x => x.AmazonFnsku).HasColumnName("cAmazonFNSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Jfsku).HasColumnName("cJfsku").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.SonderTyp).HasColumnName("nSonderTyp").IsRequired().HasColumnType("tinyint");
            // bRowversion is an 8-byte SQL Server timestamp. IsRowVersion makes it a concurrency
            // token, so EF adds its original value to the WHERE clause of updates and deletes.
            // DatabaseGeneratedOption.Computed keeps EF from ever writing it and has it read back
            // after each save.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.NichtRabattfaehig).HasColumnName("nNichtRabattfaehig").IsRequired().HasColumnType("tinyint");
            // cLabelNamen, like cAnmerkung, has no configured maximum length.
            Property(x => x.LabelNamen).HasColumnName("cLabelNamen").IsOptional().HasColumnType("nvarchar");
            Property(x => x.DefinitionId).HasColumnName("kDefinition").IsOptional().HasColumnType("int");
            // nIstTeilmengenArtikel is the last required column and the last key member, matching
            // the end of the key list.
            Property(x => x.IstTeilmengenArtikel).HasColumnName("nIstTeilmengenArtikel").IsRequired().HasColumnType("tinyint");
        }
    }
}
