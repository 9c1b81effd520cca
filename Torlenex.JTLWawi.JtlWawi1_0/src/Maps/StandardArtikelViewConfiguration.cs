/*
 * Maps the StandardArtikelView entity for Entity Framework 6 onto the SQL object vStandardArtikel
 * in a chosen schema. Each property gets its column name, SQL type, nullability and length or
 * precision. All the work happens in the constructor that takes a schema; the parameterless one
 * reaches it with "dbo". EF applies these settings when the configuration is added to a model
 * builder while the model is built. No single identity column is declared, so the key is a
 * composite of the required columns, and EF uses that whole tuple to tell rows apart.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Deriving from EntityTypeConfiguration lets the fluent calls in the constructor record
    /// mappings on this instance. Nothing reaches the database until the model is built and
    /// queried.
    /// </summary>
    public class StandardArtikelViewConfiguration : EntityTypeConfiguration<StandardArtikelView>
    {
        /// <summary>
        /// Callers that pass no schema get dbo, so the mapped name becomes dbo.vStandardArtikel.
        /// </summary>
        public StandardArtikelViewConfiguration() : this("dbo")
        {
        }

        /// <summary>
        /// The schema string is joined to the object name without any check. A null or empty schema
        /// gives ".vStandardArtikel", because string concatenation treats null as empty.
        /// </summary>
        public StandardArtikelViewConfiguration(string schema)
        {
            // The mapped name is the schema, a dot and the object name; with schema "sales" it
            // becomes sales.vStandardArtikel.
            ToTable(schema + ".vStandardArtikel");
            // The key lists exactly the 43 properties mapped with IsRequired below and none of the
            // optional ones. With change tracking, two rows that match in all 43 values are
            // treated as one entity, so the context returns the same object for both. Rows that
            // differ in any single key column, even only in a price or a flag, load as separate
            // entities. Adding a column to this list, or removing one, changes which rows count as
            // distinct.
            HasKey(x =>
                new
                {
                    x.ArtikelId,
                    x.ArtNr,
                    x.VkNetto,
                    x.Uvp,
                    x.Preisliste,
                    x.Aktiv,
                    x.Lagerbestand,
                    x.Mindestbestellmaenge,
                    x.Erloeskonto,
                    x.VkHaendlerBrutto,
                    x.VkHaendlerNetto,
                    x.Inet,
                    x.Gewicht,
                    x.Neu,
                    x.LagerAktiv,
                    x.LagerKleinerNull,
                    x.Midestbestand,
                    x.EkNetto,
                    x.EbayPreis,
                    x.LagerVariation,
                    x.Packeinheit,
                    x.VpeWert,
                    x.SteuerklasseId,
                    x.ArtGewicht,
                    x.EigenschaftKombiId,
                    x.VaterArtikelId,
                    x.IstVater,
                    x.Abnahmeintervall,
                    x.StuecklisteId,
                    x.WarengruppeId,
                    x.Mhd,
                    x.Charge,
                    x.NichtBestellbar,
                    x.AmazonVk,
                    x.Puffer,
                    x.ProzentualePreisStaffelAktiv,
                    x.SeriennummernVerfolgung,
                    x.MassMenge,
                    x.GrundpreisMenge,
                    x.Breite,
                    x.Hoehe,
                    x.Laenge,
                    x.IstTeilmengenArtikel
                });
            // kArtikel is only one key part among many, so on its own it does not make a row
            // unique to EF. Two rows with the same kArtikel but different stock values would load
            // as two entities.
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // HasMaxLength sets the limit EF checks when it validates string lengths before
            // saving; ArtNr accepts up to 100 characters.
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // No HasMaxLength is given here or for Anmerkung and KurzBeschreibung, so EF sets no
            // length limit on these text columns, unlike the 255-character ones.
            Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point. The largest
            // value the type holds is therefore 999999999999.9999999999999. The other decimal
            // columns use the same facets, except VKbrutto.
            Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // VKbrutto has precision 38 and scale 13, which gives 25 integer digits. It is
            // optional even though VkNetto is required, so it stays out of the key.
            Property(x => x.VKbrutto).HasColumnName(@"fVKbrutto").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.Uvp).HasColumnName(@"fUVP").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            // A fixed-length, non-Unicode char(1) holds exactly one single-byte character. The
            // other one-character flag columns, such as Aktiv, Inet and Neu, use the same shape.
            Property(x => x.Preisliste).HasColumnName(@"cPreisliste").IsRequired().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsRequired().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.Lagerbestand).HasColumnName(@"nLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwSt).HasColumnName(@"fMwSt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Einheit).HasColumnName(@"cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mindestbestellmaenge).HasColumnName(@"nMindestbestellmaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Barcode).HasColumnName(@"cBarcode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Non-Unicode varchar of at most two characters. Unlike the char(1) columns it is not
            // fixed length, so shorter values are not padded.
            Property(x => x.Erloeskonto).HasColumnName(@"cErloeskonto").IsRequired().HasColumnType("varchar").IsUnicode(false).HasMaxLength(2);
            Property(x => x.VkHaendlerBrutto).HasColumnName(@"fVKHaendlerBrutto").IsRequired().HasColumnType("int");
            Property(x => x.VkHaendlerNetto).HasColumnName(@"fVKHaendlerNetto").IsRequired().HasColumnType("int");
            Property(x => x.TopArtikel).HasColumnName(@"cTopArtikel").IsOptional().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.Inet).HasColumnName(@"cInet").IsRequired().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.DelInet).HasColumnName(@"cDelInet").IsOptional().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.Gewicht).HasColumnName(@"fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Neu).HasColumnName(@"cNeu").IsRequired().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.KurzBeschreibung).HasColumnName(@"cKurzBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.LagerArtikel).HasColumnName(@"cLagerArtikel").IsOptional().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.Teilbar).HasColumnName(@"cTeilbar").IsOptional().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.LagerAktiv).HasColumnName(@"cLagerAktiv").IsRequired().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.LagerKleinerNull).HasColumnName(@"cLagerKleinerNull").IsRequired().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            Property(x => x.Midestbestand).HasColumnName(@"nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EkNetto).HasColumnName(@"fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Hersteller).HasColumnName(@"cHersteller").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EbayPreis).HasColumnName(@"fEbayPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LagerVariation).HasColumnName(@"cLagerVariation").IsRequired().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            // tinyint covers 0 to 255. The nullable tinyint columns like this one are optional, so
            // they are left out of the key, while the required tinyint columns such as IstVater
            // are key parts.
            Property(x => x.Delete).HasColumnName(@"nDelete").IsOptional().HasColumnType("tinyint");
            // Every datetime column in this mapping is optional, so none of them is part of the
            // key. All the required columns are numeric or character types.
            Property(x => x.Mod).HasColumnName(@"dMod").IsOptional().HasColumnType("datetime");
            Property(x => x.Packeinheit).HasColumnName(@"fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Vpe).HasColumnName(@"nVPE").IsOptional().HasColumnType("tinyint");
            Property(x => x.VpeWert).HasColumnName(@"fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VpeEinheit).HasColumnName(@"cVPEEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Lieferstatus).HasColumnName(@"cLieferstatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Suchbegriffe).HasColumnName(@"cSuchbegriffe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Taric is capped at 20 characters and Herkunftsland at 64, tighter than the 255 used
            // for most optional text. With EF's default validation, longer values fail before a
            // save is attempted.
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
            // EigenschaftKombiId, VaterArtikelId and StuecklisteId are required ints and therefore
            // key parts, so each row must carry a non-null value in all three.
            Property(x => x.EigenschaftKombiId).HasColumnName(@"kEigenschaftKombi").IsRequired().HasColumnType("int");
            Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").IsRequired().HasColumnType("int");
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
            // From here on, several k-prefixed int columns are optional, unlike the required ones
            // above. They can be null and are not in the key.
            Property(x => x.HerstellerId).HasColumnName(@"kHersteller").IsOptional().HasColumnType("int");
            Property(x => x.LieferStatusId).HasColumnName(@"kLieferStatus").IsOptional().HasColumnType("int");
            Property(x => x.MassEinheitId).HasColumnName(@"kMassEinheit").IsOptional().HasColumnType("int");
            Property(x => x.MassMenge).HasColumnName(@"fMassMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GrundPreisEinheitId).HasColumnName(@"kGrundPreisEinheit").IsOptional().HasColumnType("int");
            Property(x => x.GrundpreisMenge).HasColumnName(@"fGrundpreisMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Breite).HasColumnName(@"fBreite").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Hoehe).HasColumnName(@"fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Laenge).HasColumnName(@"fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LiefertageWennAusverkauft).HasColumnName(@"nLiefertageWennAusverkauft").IsOptional().HasColumnType("int");
            Property(x => x.VpeEinheitId).HasColumnName(@"kVPEEinheit").IsOptional().HasColumnType("int");
            Property(x => x.VerkaufsEinheitId).HasColumnName(@"kVerkaufsEinheit").IsOptional().HasColumnType("int");
            Property(x => x.ZulaufVerfuegbarAm).HasColumnName(@"dZulaufVerfuegbarAm").IsOptional().HasColumnType("datetime");
            Property(x => x.AutomatischeLiefertageberechnung).HasColumnName(@"nAutomatischeLiefertageberechnung").IsOptional().HasColumnType("tinyint");
            Property(x => x.Bearbeitungszeit).HasColumnName(@"nBearbeitungszeit").IsOptional().HasColumnType("int");
            Property(x => x.NeuImSortiment).HasColumnName(@"dNeuImSortiment").IsOptional().HasColumnType("datetime");
            // AmazonFnsku is limited to 50 characters, while Jfsku on the next line allows 255.
            Property(x => x.AmazonFnsku).HasColumnName(@"cAmazonFNSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Jfsku).HasColumnName(@"cJfsku").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // This is the last required column and the last entry in the key list. The key and the
            // IsRequired calls cover the same set of properties, so changing one without the other
            // changes how rows are identified.
            Property(x => x.IstTeilmengenArtikel).HasColumnName(@"nIstTeilmengenArtikel").IsRequired().HasColumnType("tinyint");
        }
    }
}
