/*
 * Maps the StandardArtikelView entity onto the SQL Server view vStandardArtikel using Entity
 * Framework 6 fluent configuration. The schema is chosen at construction, so the same column map
 * can point at another schema. Because a view has no primary key of its own, the entity key is
 * built from 40 columns, which are exactly the properties marked IsRequired. Every other statement
 * fixes a column name, SQL type, nullability, length or precision, and these settings decide how
 * queries and parameters are typed.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Registered with a DbModelBuilder, normally through its Configurations collection, before the
    /// model is built; after that, changes to these settings have no effect.
    /// </summary>
    public class StandardArtikelViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.StandardArtikelView>
    {
        /// <summary>
        /// Chains to the schema constructor with "dbo", so both constructors set up the same
        /// mapping.
        /// </summary>
        public StandardArtikelViewConfiguration() : this("dbo")
        {
        }
        
        /// <summary>
        /// The schema value is inserted into the table name as given; the same string is used for
        /// every query the model generates.
        /// </summary>
        public StandardArtikelViewConfiguration(string schema)
        {
            // Entity Framework splits a dotted name at the dot into schema and table, so passing
            // "archiv" maps the entity to archiv.vStandardArtikel.
            ToTable($"{schema}.vStandardArtikel");
            // Entity identity in the change tracker is the combination of all 40 listed values, so
            // two view rows that match in every one of them come back as the same entity instance.
            // Only IsRequired properties appear here; a property added to this key should also be
            // non-nullable in the view.
            HasKey(x=> new {x.ArtikelId, x.ArtNr, x.VkNetto, x.Uvp, x.Preisliste, x.Aktiv, x.Lagerbestand, x.Mindestbestellmaenge, x.VkHaendlerBrutto, x.VkHaendlerNetto, x.Inet, x.Gewicht, x.Neu, x.LagerAktiv, x.LagerKleinerNull, x.Midestbestand, x.EkNetto, x.EbayPreis, x.LagerVariation, x.Packeinheit, x.VpeWert, x.SteuerklasseId, x.ArtGewicht, x.EigenschaftKombiId, x.VaterArtikelId, x.IstVater, x.Abnahmeintervall, x.StuecklisteId, x.WarengruppeId, x.Mhd, x.Charge, x.AmazonVk, x.Puffer, x.ProzentualePreisStaffelAktiv, x.SeriennummernVerfolgung, x.MassMenge, x.GrundpreisMenge, x.Breite, x.Hoehe, x.Laenge });
            // The article id alone is not the key, so rows sharing a kArtikel but differing in any
            // other key column are tracked as separate entities.
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // IsUnicode(false) with varchar makes Entity Framework send string parameters as
            // varchar rather than nvarchar, so comparisons against cArtNr match the column type
            // without a conversion.
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // No HasMaxLength is given here, so the model sets no length limit for this text
            // column, unlike the 255-character columns around it.
            Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().IsUnicode(false).HasColumnType("varchar");
            // Precision 28 with scale 14 leaves 14 digits before and 14 after the decimal point,
            // so 12.5 is held as 12.50000000000000.
            Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // This gross price uses precision 38 and scale 9, a different range from the net
            // price: up to 29 digits before the point and 9 after.
            Property(x => x.VKbrutto).HasColumnName(@"fVKbrutto").IsOptional().HasColumnType("decimal").HasPrecision(38, 9);
            Property(x => x.Uvp).HasColumnName(@"fUVP").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().IsUnicode(false).HasColumnType("varchar");
            // A fixed-length char(1) column; IsFixedLength tells Entity Framework the stored value
            // is always padded to one character.
            Property(x => x.Preisliste).HasColumnName(@"cPreisliste").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Lagerbestand).HasColumnName(@"nLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.MwSt).HasColumnName(@"fMwSt").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Einheit).HasColumnName(@"cEinheit").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Mindestbestellmaenge).HasColumnName(@"nMindestbestellmaenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Barcode).HasColumnName(@"cBarcode").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Erloeskonto).HasColumnName(@"cErloeskonto").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            // Typed int here rather than decimal, so the entity property must be an integer type
            // matching int.
            Property(x => x.VkHaendlerBrutto).HasColumnName(@"fVKHaendlerBrutto").IsRequired().HasColumnType("int");
            Property(x => x.VkHaendlerNetto).HasColumnName(@"fVKHaendlerNetto").IsRequired().HasColumnType("int");
            // Optional char(1) flag; unlike the required flags above, it may be null and is
            // therefore not part of the key.
            Property(x => x.TopArtikel).HasColumnName(@"cTopArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Inet).HasColumnName(@"cInet").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.DelInet).HasColumnName(@"cDelInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Gewicht).HasColumnName(@"fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Neu).HasColumnName(@"cNeu").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // Length limit of 4255 characters, well above the 255 used by most text columns in
            // this view.
            Property(x => x.KurzBeschreibung).HasColumnName(@"cKurzBeschreibung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4255);
            Property(x => x.LagerArtikel).HasColumnName(@"cLagerArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Teilbar).HasColumnName(@"cTeilbar").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerAktiv).HasColumnName(@"cLagerAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerKleinerNull).HasColumnName(@"cLagerKleinerNull").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Midestbestand).HasColumnName(@"nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.EkNetto).HasColumnName(@"fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Hersteller).HasColumnName(@"cHersteller").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.EbayPreis).HasColumnName(@"fEbayPreis").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.LagerVariation).HasColumnName(@"cLagerVariation").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // tinyint columns map to byte in Entity Framework 6, so the entity property must be
            // byte or a nullable byte for optional columns like this one.
            Property(x => x.Delete).HasColumnName(@"nDelete").IsOptional().HasColumnType("tinyint");
            // With the datetime SQL type, parameters are sent as datetime, whose range starts in
            // the year 1753; an earlier DateTime value in a query parameter cannot be converted.
            Property(x => x.Mod).HasColumnName(@"dMod").IsOptional().HasColumnType("datetime");
            Property(x => x.Packeinheit).HasColumnName(@"fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Vpe).HasColumnName(@"nVPE").IsOptional().HasColumnType("tinyint");
            Property(x => x.VpeWert).HasColumnName(@"fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.VpeEinheit).HasColumnName(@"cVPEEinheit").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Lieferstatus).HasColumnName(@"cLieferstatus").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Suchbegriffe).HasColumnName(@"cSuchbegriffe").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Length limit of 20 characters, the shortest of the varchar columns in this view.
            Property(x => x.Taric).HasColumnName(@"cTaric").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.Herkunftsland).HasColumnName(@"cHerkunftsland").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            // Required int foreign-style id and a key member; other ids such as kVersandklasse
            // below are optional and stay outside the key.
            Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsRequired().HasColumnType("int");
            Property(x => x.Erstelldatum).HasColumnName(@"dErstelldatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Seo).HasColumnName(@"cSeo").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Erscheinungsdatum).HasColumnName(@"dErscheinungsdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            Property(x => x.VersandklasseId).HasColumnName(@"kVersandklasse").IsOptional().HasColumnType("int");
            Property(x => x.ArtGewicht).HasColumnName(@"fArtGewicht").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Han).HasColumnName(@"cHAN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Serie).HasColumnName(@"cSerie").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Isbn).HasColumnName(@"cISBN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.UnNummer).HasColumnName(@"cUNNummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Gefahrnr).HasColumnName(@"cGefahrnr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Asin).HasColumnName(@"cASIN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // kEigenschaftKombi, kVaterArtikel and nIstVater are all required and part of the key,
            // so a non-null value is expected for every row, including rows that are not
            // variations.
            Property(x => x.EigenschaftKombiId).HasColumnName(@"kEigenschaftKombi").IsRequired().HasColumnType("int");
            Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").IsRequired().HasColumnType("int");
            // Required tinyint, so the entity property must be a non-nullable byte.
            Property(x => x.IstVater).HasColumnName(@"nIstVater").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstMindestbestand).HasColumnName(@"nIstMindestbestand").IsOptional().HasColumnType("tinyint");
            Property(x => x.Abnahmeintervall).HasColumnName(@"fAbnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").IsRequired().HasColumnType("int");
            Property(x => x.Upc).HasColumnName(@"cUPC").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.WarengruppeId).HasColumnName(@"kWarengruppe").IsRequired().HasColumnType("int");
            Property(x => x.Epid).HasColumnName(@"cEPID").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Mhd).HasColumnName(@"nMHD").IsRequired().HasColumnType("tinyint");
            Property(x => x.Charge).HasColumnName(@"nCharge").IsRequired().HasColumnType("tinyint");
            Property(x => x.NichtBestellbar).HasColumnName(@"nNichtBestellbar").IsOptional().HasColumnType("tinyint");
            Property(x => x.AmazonVk).HasColumnName(@"fAmazonVK").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.PufferTyp).HasColumnName(@"nPufferTyp").IsOptional().HasColumnType("tinyint");
            // nPuffer is a required int in the key, while the related nPufferTyp above is an
            // optional tinyint outside it.
            Property(x => x.Puffer).HasColumnName(@"nPuffer").IsRequired().HasColumnType("int");
            Property(x => x.ProzentualePreisStaffelAktiv).HasColumnName(@"nProzentualePreisStaffelAktiv").IsRequired().HasColumnType("tinyint");
            Property(x => x.SeriennummernVerfolgung).HasColumnName(@"nSeriennummernVerfolgung").IsRequired().HasColumnType("tinyint");
            Property(x => x.HerstellerId).HasColumnName(@"kHersteller").IsOptional().HasColumnType("int");
            Property(x => x.LieferStatusId).HasColumnName(@"kLieferStatus").IsOptional().HasColumnType("int");
            Property(x => x.MassEinheitId).HasColumnName(@"kMassEinheit").IsOptional().HasColumnType("int");
            // Measurement quantity and base price quantity use the same 28,14 decimal precision as
            // the prices and are both key members.
            Property(x => x.MassMenge).HasColumnName(@"fMassMenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.GrundPreisEinheitId).HasColumnName(@"kGrundPreisEinheit").IsOptional().HasColumnType("int");
            Property(x => x.GrundpreisMenge).HasColumnName(@"fGrundpreisMenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // Width, height and length are required key members with 28,14 precision, so a change
            // to any dimension in the view changes the entity's identity.
            Property(x => x.Breite).HasColumnName(@"fBreite").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Hoehe).HasColumnName(@"fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Laenge).HasColumnName(@"fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // The remaining properties are all optional and outside the key; they are read with
            // each row but play no part in identity.
            Property(x => x.LiefertageWennAusverkauft).HasColumnName(@"nLiefertageWennAusverkauft").IsOptional().HasColumnType("int");
            Property(x => x.VpeEinheitId).HasColumnName(@"kVPEEinheit").IsOptional().HasColumnType("int");
            Property(x => x.VerkaufsEinheitId).HasColumnName(@"kVerkaufsEinheit").IsOptional().HasColumnType("int");
            // Optional datetime; a null value stays null in the entity instead of taking a default
            // date.
            Property(x => x.ZulaufVerfuegbarAm).HasColumnName(@"dZulaufVerfuegbarAm").IsOptional().HasColumnType("datetime");
            Property(x => x.AutomatischeLiefertageberechnung).HasColumnName(@"nAutomatischeLiefertageberechnung").IsOptional().HasColumnType("tinyint");
            Property(x => x.Bearbeitungszeit).HasColumnName(@"nBearbeitungszeit").IsOptional().HasColumnType("int");
            Property(x => x.NeuImSortiment).HasColumnName(@"dNeuImSortiment").IsOptional().HasColumnType("datetime");
            // Both SKU columns are limited to 50 non-Unicode characters.
            Property(x => x.AmazonFnsku).HasColumnName(@"cAmazonFNSKU").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.Jfsku).HasColumnName(@"cJfsku").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
        }
    }
}
