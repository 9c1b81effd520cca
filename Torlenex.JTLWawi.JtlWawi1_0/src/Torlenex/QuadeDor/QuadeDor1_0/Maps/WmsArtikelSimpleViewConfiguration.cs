/*
 * Maps the WmsArtikelSimpleView entity onto the vWMSArtikel_Simple database view for Entity
 * Framework 6 Code First. The schema constructor does all the work: it builds the qualified view
 * name, declares a composite key, and binds each entity property to a column with its SQL type,
 * nullability, length and precision. The parameterless constructor only supplies "dbo" and
 * delegates. The base EntityTypeConfiguration stores these settings, and EF reads them when the
 * model is built, so a change here affects every query against the view.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    /// <summary>
    /// Fluent configuration for the read model of the vWMSArtikel_Simple view. Properties
    /// configured here but left out of the key are still materialised on each query.
    /// </summary>
    public class WmsArtikelSimpleViewConfiguration : EntityTypeConfiguration<WmsArtikelSimpleView>
    {
        /// <summary>
        /// Chains to the schema constructor, so the view resolves to dbo.vWMSArtikel_Simple.
        /// </summary>
        public WmsArtikelSimpleViewConfiguration() : this("dbo")
        {
        }

        /// <summary>
        /// The schema is joined to the view name as plain text. For example, "wms" gives
        /// "wms.vWMSArtikel_Simple", and EF6 splits that dotted name into schema and object.
        /// </summary>
        public WmsArtikelSimpleViewConfiguration(string schema)
        {
            ToTable(schema + ".vWMSArtikel_Simple");
            // The key is the set of properties marked IsRequired below, and no optional column is
            // in it. EF treats rows that agree on all these columns as one entity in a context. A
            // column marked IsOptional cannot simply be added here, because EF key properties must
            // be non-nullable. Making a key column optional also means removing it from this list.
            HasKey(x => new { x.ArtikelId, x.ArtNr, x.VkNetto, x.Uvp, x.Preisliste, x.Aktiv, x.Lagerbestand, x.Mindestbestellmaenge, x.VkHaendlerNetto, x.Inet, x.Gewicht, x.Neu, x.LagerAktiv, x.LagerKleinerNull, x.Midestbestand, x.EkNetto, x.EbayPreis, x.LagerVariation, x.Packeinheit, x.VpeWert, x.SteuerklasseId, x.ArtGewicht, x.EigenschaftKombiId, x.VaterArtikelId, x.IstVater, x.Abnahmeintervall, x.StuecklisteId, x.WarengruppeId, x.Mhd, x.Charge, x.NichtBestellbar, x.AmazonVk, x.Puffer, x.ProzentualePreisStaffelAktiv, x.SeriennummernVerfolgung, x.LetzterEk, x.ZustandId, x.IstTeilmengenArtikel, x.Laenge, x.Breite, x.Hoehe});

            // Identity tells EF that the database produces this value, so EF leaves it out of
            // INSERT statements and reads it back afterwards.
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // A precision of 25 with a scale of 13 leaves 12 digits before the decimal point. So
            // 123456789012.5 fits, but a 13-digit integer part does not. The same precision is
            // used for every decimal column in this view.
            Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Uvp).HasColumnName(@"fUVP").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // No HasMaxLength is given, so unlike cBarcode or cSuchbegriffe, EF applies no length
            // limit of its own to this column.
            Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            // A fixed-length, non-Unicode char(1) holds a single one-byte character code. The
            // possible codes are not defined here, so compare against the values the view actually
            // returns.
            Property(x => x.Preisliste).HasColumnName(@"cPreisliste").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // Stock quantities are decimals, not integers, so fractional amounts come through
            // unchanged.
            Property(x => x.Lagerbestand).HasColumnName(@"nLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Mindestbestellmaenge).HasColumnName(@"nMindestbestellmaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Barcode).HasColumnName(@"cBarcode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Unlike the neighbouring price columns, this one is mapped as int. The entity
            // property type must match, or EF fails when it builds the model.
            Property(x => x.VkHaendlerNetto).HasColumnName(@"fVKHaendlerNetto").IsRequired().HasColumnType("int");
            Property(x => x.TopArtikel).HasColumnName(@"cTopArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Inet).HasColumnName(@"cInet").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.DelInet).HasColumnName(@"cDelInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Gewicht).HasColumnName(@"fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Neu).HasColumnName(@"cNeu").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerArtikel).HasColumnName(@"cLagerArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Teilbar).HasColumnName(@"cTeilbar").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerAktiv).HasColumnName(@"cLagerAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerKleinerNull).HasColumnName(@"cLagerKleinerNull").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Midestbestand).HasColumnName(@"nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EkNetto).HasColumnName(@"fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EbayPreis).HasColumnName(@"fEbayPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LagerVariation).HasColumnName(@"cLagerVariation").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // A tinyint column holds 0 to 255. Because it is optional, a NULL in the view reaches
            // the entity as null.
            Property(x => x.Delete).HasColumnName(@"nDelete").IsOptional().HasColumnType("tinyint");
            // SQL datetime cannot hold dates before the year 1753, so DateTime.MinValue cannot be
            // stored in this column.
            Property(x => x.Mod).HasColumnName(@"dMod").IsOptional().HasColumnType("datetime");
            Property(x => x.Packeinheit).HasColumnName(@"fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Vpe).HasColumnName(@"nVPE").IsOptional().HasColumnType("tinyint");
            Property(x => x.VpeWert).HasColumnName(@"fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Suchbegriffe).HasColumnName(@"cSuchbegriffe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Taric).HasColumnName(@"cTaric").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Herkunftsland).HasColumnName(@"cHerkunftsland").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            // Integer ids whose names start with k are required, non-nullable key members, so a
            // NULL in any of them makes materialisation fail.
            Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsRequired().HasColumnType("int");
            Property(x => x.Erstelldatum).HasColumnName(@"dErstelldatum").IsOptional().HasColumnType("datetime");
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
            // kEigenschaftKombi and kVaterArtikel are required ints. A row without a parent or
            // combination must therefore carry a non-NULL value in these columns.
            Property(x => x.EigenschaftKombiId).HasColumnName(@"kEigenschaftKombi").IsRequired().HasColumnType("int");
            Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").IsRequired().HasColumnType("int");
            // IstVater is a required tinyint and part of the key, unlike the optional
            // IstMindestbestand.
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
            // PufferTyp is optional and outside the key, while Puffer is a required int inside it.
            Property(x => x.PufferTyp).HasColumnName(@"nPufferTyp").IsOptional().HasColumnType("tinyint");
            Property(x => x.Puffer).HasColumnName(@"nPuffer").IsRequired().HasColumnType("int");
            Property(x => x.ProzentualePreisStaffelAktiv).HasColumnName(@"nProzentualePreisStaffelAktiv").IsRequired().HasColumnType("tinyint");
            Property(x => x.SeriennummernVerfolgung).HasColumnName(@"nSeriennummernVerfolgung").IsRequired().HasColumnType("tinyint");
            // LetzterEk is the decimal column fLetzterEK. Note the capital L.
            Property(x => x.LetzterEk).HasColumnName(@"fLetzterEK").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // letzterEk, with a lowercase l, is a different property: the optional datetime column
            // dletzterEK. C# is case-sensitive, so the two names must not be swapped.
            Property(x => x.letzterEk).HasColumnName(@"dletzterEK").IsOptional().HasColumnType("datetime");
            Property(x => x.ZustandId).HasColumnName(@"kZustand").IsRequired().HasColumnType("int");
            Property(x => x.IstTeilmengenArtikel).HasColumnName(@"nIstTeilmengenArtikel").IsRequired().HasColumnType("tinyint");
            // Length, width and height use the same decimal(25,13) mapping as the weights and are
            // all part of the key.
            Property(x => x.Laenge).HasColumnName(@"fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Breite).HasColumnName(@"fBreite").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Hoehe).HasColumnName(@"fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        }
    }
}
