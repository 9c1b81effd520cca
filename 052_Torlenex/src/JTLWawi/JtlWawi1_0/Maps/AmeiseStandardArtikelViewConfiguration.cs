/*
 * Maps the AmeiseStandardArtikelView entity onto the database object vAmeiseStandardArtikel for
 * Entity Framework 6 Code First, using the EntityTypeConfiguration fluent API. The parameterless
 * constructor chains to the schema constructor with "dbo", and the schema constructor does all the
 * work. It names the object, declares a composite key and ties each entity property to its
 * prefixed column with type, length, precision and nullability. The key is built from exactly the
 * columns marked IsRequired, and optional columns stay out of it. Nothing here runs queries; the
 * settings only take effect once the configuration is added to a model builder.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Holds only mapping rules. Any property added to the entity needs its own Property line here
    /// if its column name differs from the property name, which is true for every column in this
    /// view.
    /// </summary>
    public class AmeiseStandardArtikelViewConfiguration : EntityTypeConfiguration<AmeiseStandardArtikelView>
    {
        /// <summary>
        /// Targets the "dbo" schema by delegating to the schema constructor, so both constructors
        /// produce identical mappings apart from the schema.
        /// </summary>
        public AmeiseStandardArtikelViewConfiguration() : this("dbo")
        {

        }
        
        /// <summary>
        /// The schema string is joined to the object name with a plain dot and no brackets or
        /// quoting. For example, "sales" yields "sales.vAmeiseStandardArtikel". A null schema
        /// concatenates as an empty string and yields ".vAmeiseStandardArtikel".
        /// </summary>
        public AmeiseStandardArtikelViewConfiguration(string schema)
        {
            // ToTable is used even though the name points at a view. EF treats the object like any
            // table when building SELECT statements, so reads work the same way.
            this.ToTable(schema + ".vAmeiseStandardArtikel");
            // EF needs a key for every entity, and this view supplies none of its own, so the key
            // is every non-nullable column combined. Within one context, two rows that agree on
            // all these values resolve to the same tracked instance. Removing a column from this
            // list widens that merging, so keep it in step with the IsRequired properties below.
            this.HasKey(x => new { x.ArtikelId, x.ArtNr, x.VkNetto, x.Uvp, x.Preisliste, x.Aktiv, x.Lagerbestand, x.Mindestbestellmaenge, x.Erloeskonto, x.VkHaendlerBrutto, x.VkHaendlerNetto, x.Inet, x.Gewicht, x.Neu, x.LagerAktiv, x.LagerKleinerNull, x.Midestbestand, x.EkNetto, x.EbayPreis, x.LagerVariation, x.Packeinheit, x.VpeWert, x.SteuerklasseId, x.ArtGewicht, x.EigenschaftKombiId, x.VaterArtikelId, x.IstVater, x.Abnahmeintervall, x.StuecklisteId, x.WarengruppeId, x.Mhd, x.Charge, x.NichtBestellbar, x.AmazonVk, x.Puffer, x.ProzentualePreisStaffelAktiv, x.SeriennummernVerfolgung, x.MassMenge, x.GrundpreisMenge, x.Breite, x.Hoehe, x.Laenge, x.LetzterEk1, x.ZulaufVerfuegbarMenge, x.EbayAbgleich, x.ZustandId, x.lpSondertyp, x.SonderTyp });
            // Every column carries a one- or two-letter prefix (k, c, f, n, d, h) that the
            // property names drop. HasColumnName is therefore the only link between them, and a
            // renamed column breaks reads until it is updated here.
            this.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // ArtNr is one of the two nvarchar key parts, with a maximum length of 100.
            this.Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // No HasMaxLength is given, so EF applies no length limit of its own to this column.
            // Description, Anmerkung, KurzBeschreibung and MetaDescription follow the same
            // pattern.
            this.Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar");
            // Most decimal columns in this view use precision 25 and scale 13: 25 digits in total,
            // 13 of them after the decimal point. VKbrutto on the next line is the exception.
            this.Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // VKbrutto uses precision 38 rather than 25. It keeps the same scale of 13 but has
            // more room for digits before the decimal point than VkNetto.
            this.Property(x => x.VKbrutto).HasColumnName(@"fVKbrutto").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            this.Property(x => x.Uvp).HasColumnName(@"fUVP").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            // Single-character flags are mapped as fixed-length, non-Unicode char(1).
            // IsUnicode(false) makes EF send varchar-typed parameters that match the column,
            // rather than nvarchar. The same shape repeats for Aktiv, TopArtikel, Inet, Neu and
            // the Lager flags.
            this.Property(x => x.Preisliste).HasColumnName(@"cPreisliste").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            this.Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            this.Property(x => x.Lagerbestand).HasColumnName(@"nLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.MwSt).HasColumnName(@"fMwSt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Einheit).HasColumnName(@"cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Mindestbestellmaenge).HasColumnName(@"nMindestbestellmaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Barcode).HasColumnName(@"cBarcode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Erloeskonto is a non-Unicode, variable-length varchar of at most 2 characters. It is
            // not fixed-length like the char(1) flags, and it is part of the key.
            this.Property(x => x.Erloeskonto).HasColumnName(@"cErloeskonto").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2);
            // VkHaendlerBrutto and VkHaendlerNetto are typed int, unlike the other price columns,
            // which are decimal. The entity properties therefore hold whole numbers, not the
            // decimal values used for VkNetto or Uvp.
            this.Property(x => x.VkHaendlerBrutto).HasColumnName(@"fVKHaendlerBrutto").IsRequired().HasColumnType("int");
            this.Property(x => x.VkHaendlerNetto).HasColumnName(@"fVKHaendlerNetto").IsRequired().HasColumnType("int");
            this.Property(x => x.TopArtikel).HasColumnName(@"cTopArtikel").IsOptional().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            this.Property(x => x.Inet).HasColumnName(@"cInet").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            this.Property(x => x.DelInet).HasColumnName(@"cDelInet").IsOptional().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            this.Property(x => x.Gewicht).HasColumnName(@"fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Neu).HasColumnName(@"cNeu").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            this.Property(x => x.KurzBeschreibung).HasColumnName(@"cKurzBeschreibung").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.LagerArtikel).HasColumnName(@"cLagerArtikel").IsOptional().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            this.Property(x => x.Teilbar).HasColumnName(@"cTeilbar").IsOptional().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            this.Property(x => x.LagerAktiv).HasColumnName(@"cLagerAktiv").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            this.Property(x => x.LagerKleinerNull).HasColumnName(@"cLagerKleinerNull").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            // The property and column both read Midestbestand, so the spelling must be kept as it
            // stands in both places.
            this.Property(x => x.Midestbestand).HasColumnName(@"nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.EkNetto).HasColumnName(@"fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Hersteller).HasColumnName(@"cHersteller").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.EbayPreis).HasColumnName(@"fEbayPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.LagerVariation).HasColumnName(@"cLagerVariation").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            // tinyint columns map to byte properties in EF6. Because Delete is optional, the
            // entity holds a nullable byte, while required tinyint columns such as IstVater hold a
            // plain byte.
            this.Property(x => x.Delete).HasColumnName(@"nDelete").IsOptional().HasColumnType("tinyint");
            // The optional datetime columns (Mod, Erstelldatum, Erscheinungsdatum and others) come
            // through as nullable DateTime values.
            this.Property(x => x.Mod).HasColumnName(@"dMod").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Packeinheit).HasColumnName(@"fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Vpe).HasColumnName(@"nVPE").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.VpeWert).HasColumnName(@"fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.VpeEinheit).HasColumnName(@"cVPEEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Lieferstatus).HasColumnName(@"cLieferstatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Suchbegriffe).HasColumnName(@"cSuchbegriffe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Taric).HasColumnName(@"cTaric").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            this.Property(x => x.Herkunftsland).HasColumnName(@"cHerkunftsland").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            // The required int reference columns (SteuerklasseId, EigenschaftKombiId,
            // VaterArtikelId, StuecklisteId, WarengruppeId, ZustandId) are all key parts. The
            // optional int references such as VersandklasseId stay outside the key.
            this.Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsRequired().HasColumnType("int");
            this.Property(x => x.Erstelldatum).HasColumnName(@"dErstelldatum").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Seo).HasColumnName(@"cSeo").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Erscheinungsdatum).HasColumnName(@"dErscheinungsdatum").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            this.Property(x => x.VersandklasseId).HasColumnName(@"kVersandklasse").IsOptional().HasColumnType("int");
            // ArtGewicht is a separate required key column next to Gewicht, with the same
            // decimal(25,13) shape.
            this.Property(x => x.ArtGewicht).HasColumnName(@"fArtGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Han).HasColumnName(@"cHAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Serie).HasColumnName(@"cSerie").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Isbn).HasColumnName(@"cISBN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.UnNummer).HasColumnName(@"cUNNummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Gefahrnr).HasColumnName(@"cGefahrnr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Asin).HasColumnName(@"cASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.EigenschaftKombiId).HasColumnName(@"kEigenschaftKombi").IsRequired().HasColumnType("int");
            this.Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").IsRequired().HasColumnType("int");
            this.Property(x => x.IstVater).HasColumnName(@"nIstVater").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.IstMindestbestand).HasColumnName(@"nIstMindestbestand").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.Abnahmeintervall).HasColumnName(@"fAbnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").IsRequired().HasColumnType("int");
            this.Property(x => x.Upc).HasColumnName(@"cUPC").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.WarengruppeId).HasColumnName(@"kWarengruppe").IsRequired().HasColumnType("int");
            this.Property(x => x.Epid).HasColumnName(@"cEPID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Mhd, Charge, NichtBestellbar and the other required tinyint columns after them are
            // all key parts. A value change in any of them changes the row's identity for EF.
            this.Property(x => x.Mhd).HasColumnName(@"nMHD").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.Charge).HasColumnName(@"nCharge").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.NichtBestellbar).HasColumnName(@"nNichtBestellbar").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.AmazonVk).HasColumnName(@"fAmazonVK").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.PufferTyp).HasColumnName(@"nPufferTyp").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.Puffer).HasColumnName(@"nPuffer").IsRequired().HasColumnType("int");
            this.Property(x => x.ProzentualePreisStaffelAktiv).HasColumnName(@"nProzentualePreisStaffelAktiv").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.SeriennummernVerfolgung).HasColumnName(@"nSeriennummernVerfolgung").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.HerstellerId).HasColumnName(@"kHersteller").IsOptional().HasColumnType("int");
            this.Property(x => x.LieferStatusId).HasColumnName(@"kLieferStatus").IsOptional().HasColumnType("int");
            this.Property(x => x.MassEinheitId).HasColumnName(@"kMassEinheit").IsOptional().HasColumnType("int");
            this.Property(x => x.MassMenge).HasColumnName(@"fMassMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.GrundPreisEinheitId).HasColumnName(@"kGrundPreisEinheit").IsOptional().HasColumnType("int");
            this.Property(x => x.GrundpreisMenge).HasColumnName(@"fGrundpreisMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Breite).HasColumnName(@"fBreite").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Hoehe).HasColumnName(@"fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Laenge).HasColumnName(@"fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.LiefertageWennAusverkauft).HasColumnName(@"nLiefertageWennAusverkauft").IsOptional().HasColumnType("int");
            this.Property(x => x.VpeEinheitId).HasColumnName(@"kVPEEinheit").IsOptional().HasColumnType("int");
            this.Property(x => x.VerkaufsEinheitId).HasColumnName(@"kVerkaufsEinheit").IsOptional().HasColumnType("int");
            this.Property(x => x.ZulaufVerfuegbarAm).HasColumnName(@"dZulaufVerfuegbarAm").IsOptional().HasColumnType("datetime");
            this.Property(x => x.AutomatischeLiefertageberechnung).HasColumnName(@"nAutomatischeLiefertageberechnung").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.Bearbeitungszeit).HasColumnName(@"nBearbeitungszeit").IsOptional().HasColumnType("int");
            this.Property(x => x.NeuImSortiment).HasColumnName(@"dNeuImSortiment").IsOptional().HasColumnType("datetime");
            // The property with the numeric suffix, LetzterEk1, maps the decimal column
            // fLetzterEK. The unsuffixed LetzterEk on the next line maps the datetime column
            // dLetzterEK, so the two must not be swapped when editing.
            this.Property(x => x.LetzterEk1).HasColumnName(@"fLetzterEK").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.LetzterEk).HasColumnName(@"dLetzterEK").IsOptional().HasColumnType("datetime");
            this.Property(x => x.BenutzerLetzteAenderungId).HasColumnName(@"kBenutzerLetzteAenderung").IsOptional().HasColumnType("int");
            // ZulaufVerfuegbarMenge is a required decimal key part. Its companion
            // ZulaufVerfuegbarAm above is an optional datetime and stays out of the key.
            this.Property(x => x.ZulaufVerfuegbarMenge).HasColumnName(@"nZulaufVerfuegbarMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.EbayAbgleich).HasColumnName(@"nEbayAbgleich").IsRequired().HasColumnType("tinyint");
            // AmazonFnsku is capped at 50 characters, shorter than the 255 used for most optional
            // identifier strings.
            this.Property(x => x.AmazonFnsku).HasColumnName(@"cAmazonFNSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            this.Property(x => x.ZustandId).HasColumnName(@"kZustand").IsRequired().HasColumnType("int");
            // The property lpSondertyp is bound to the column hlpSondertyp. It is required and
            // part of the key, so the name must be kept exactly as it stands in the entity.
            this.Property(x => x.lpSondertyp).HasColumnName(@"hlpSondertyp").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.SonderTyp).HasColumnName(@"nSonderTyp").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.MetaDescription).HasColumnName(@"cMetaDescription").IsOptional().HasColumnType("nvarchar");
            // MetaKeywords and TitleTag allow up to 4000 characters, the largest explicit nvarchar
            // length in this mapping. MetaDescription above has no explicit limit.
            this.Property(x => x.MetaKeywords).HasColumnName(@"cMetaKeywords").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            this.Property(x => x.TitleTag).HasColumnName(@"cTitleTag").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            // UrlPfad is the last mapped column. Columns the view exposes that are not mapped here
            // or by EF naming convention cannot be read through this entity.
            this.Property(x => x.UrlPfad).HasColumnName(@"cUrlPfad").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
