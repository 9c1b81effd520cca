/*
 * Maps the ZustandsartikelView entity onto the vZustandsartikel database view for Entity Framework
 * 6, using the fluent EntityTypeConfiguration API. The parameterless constructor delegates to the
 * schema constructor, which sets the table name, then a composite key, then each property's column
 * name, SQL type, nullability, length and precision. The key is built from the properties that
 * this mapping marks as required, and the nullable ones are left out. The configuration only takes
 * effect once it is added to a DbModelBuilder while the model is being built.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Fluent mapping for ZustandsartikelView; all rules are set in the constructor, so nothing can
    /// change after construction.
    /// </summary>
    public class ZustandsartikelViewConfiguration : EntityTypeConfiguration<ZustandsartikelView>
    {
        /// <summary>
        /// Chains to the schema constructor with "dbo", so new ZustandsartikelViewConfiguration()
        /// maps to dbo.vZustandsartikel.
        /// </summary>
        public ZustandsartikelViewConfiguration() : this("dbo")
        {
        }

        /// <summary>
        /// The schema string is concatenated into the table name without checks, so a null schema
        /// yields ".vZustandsartikel" and an empty one does the same.
        /// </summary>
        public ZustandsartikelViewConfiguration(string schema)
        {
            // The schema and the view name are joined with a dot, which EF6 splits back into
            // schema and object name; for example, schema "archiv" gives
            // "archiv.vZustandsartikel".
            ToTable(schema + ".vZustandsartikel");

            // The key lists every property marked IsRequired below, including Rowversion, and none
            // marked IsOptional. EF uses the key to track entities, so two rows equal in all these
            // columns would be seen as one entity. Any column added to or removed from this list
            // changes that identity, and a nullable column cannot join the key.
            HasKey(x => new {
                x.AusgangsArtikel, x.ArtikelId, x.ArtNr, x.VkNetto, x.Uvp, x.Preisliste, x.Aktiv, x.Lagerbestand, x.Mindestbestellmaenge, x.Inet, x.Gewicht, x.Neu, x.LagerAktiv, x.LagerKleinerNull, x.Midestbestand, x.EkNetto, x.EbayPreis, x.LagerVariation, x.Packeinheit, x.VpeWert, x.SteuerklasseId, x.ArtGewicht, x.EigenschaftKombiId, x.VaterArtikelId, x.IstVater, x.Abnahmeintervall, x.StuecklisteId, x.WarengruppeId, x.Mhd, x.Charge, x.AmazonVk, x.Puffer, x.ProzentualePreisStaffelAktiv, x.SeriennummernVerfolgung, x.MassMenge, x.GrundpreisMenge, x.Breite, x.Hoehe, x.Laenge, x.LetzterEk1, x.ZulaufVerfuegbarMenge, x.EbayAbgleich, x.ZustandId, x.Rowversion }
);

			// Properties
            Property(x => x.AusgangsArtikel).HasColumnName(@"AusgangsArtikel").IsRequired().HasColumnType("int");
            // The entity names and the column names differ throughout; the property ArtikelId
            // reads the column kArtikel, so queries on the property are translated to that column.
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // Non-Unicode varchar(100) is required and part of the key; IsUnicode(false) keeps
            // string parameters as varchar rather than nvarchar.
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
            // decimal(28, 14) keeps 14 digits after the point and 14 before it, so the largest
            // value it can hold is just under 10^14.
            Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Uvp).HasColumnName(@"fUVP").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // Optional varchar with no HasMaxLength, unlike the other string columns here, which
            // all give a length.
            Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().IsUnicode(false).HasColumnType("varchar");
            // Flag-style columns such as this are fixed-length char(1), non-Unicode, so each value
            // is exactly one character.
            Property(x => x.Preisliste).HasColumnName(@"cPreisliste").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Lagerbestand).HasColumnName(@"nLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Mindestbestellmaenge).HasColumnName(@"nMindestbestellmaenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // Optional varchar(255); it is outside the key, so a null value here does not affect
            // entity identity.
            Property(x => x.Barcode).HasColumnName(@"cBarcode").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Erloeskonto).HasColumnName(@"cErloeskonto").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            // Same char(1) shape as Preisliste, but optional, so it stays out of the composite
            // key.
            Property(x => x.TopArtikel).HasColumnName(@"cTopArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Inet).HasColumnName(@"cInet").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.DelInet).HasColumnName(@"cDelInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Gewicht).HasColumnName(@"fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Neu).HasColumnName(@"cNeu").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerArtikel).HasColumnName(@"cLagerArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Teilbar).HasColumnName(@"cTeilbar").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerAktiv).HasColumnName(@"cLagerAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerKleinerNull).HasColumnName(@"cLagerKleinerNull").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Midestbestand).HasColumnName(@"nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.EkNetto).HasColumnName(@"fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.EbayPreis).HasColumnName(@"fEbayPreis").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.LagerVariation).HasColumnName(@"cLagerVariation").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // Optional tinyint; the optional tinyint columns are all left out of the key, while
            // required ones such as IstVater and Mhd are in it.
            Property(x => x.Delete).HasColumnName(@"nDelete").IsOptional().HasColumnType("tinyint");
            // Optional datetime; SQL datetime has a narrower range and precision than .NET
            // DateTime.
            Property(x => x.Mod).HasColumnName(@"dMod").IsOptional().HasColumnType("datetime");
            Property(x => x.Packeinheit).HasColumnName(@"fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Vpe).HasColumnName(@"nVPE").IsOptional().HasColumnType("tinyint");
            Property(x => x.VpeWert).HasColumnName(@"fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Suchbegriffe).HasColumnName(@"cSuchbegriffe").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Taric).HasColumnName(@"cTaric").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.Herkunftsland).HasColumnName(@"cHerkunftsland").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            // Required int foreign-style id, kept in the key like the other required k-prefixed
            // columns.
            Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsRequired().HasColumnType("int");
            Property(x => x.Erstelldatum).HasColumnName(@"dErstelldatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Erscheinungsdatum).HasColumnName(@"dErscheinungsdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            // Optional int id, so unlike SteuerklasseId it does not take part in the key.
            Property(x => x.VersandklasseId).HasColumnName(@"kVersandklasse").IsOptional().HasColumnType("int");
            Property(x => x.ArtGewicht).HasColumnName(@"fArtGewicht").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Han).HasColumnName(@"cHAN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Serie).HasColumnName(@"cSerie").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Isbn).HasColumnName(@"cISBN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.UnNummer).HasColumnName(@"cUNNummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Gefahrnr).HasColumnName(@"cGefahrnr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Asin).HasColumnName(@"cASIN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.EigenschaftKombiId).HasColumnName(@"kEigenschaftKombi").IsRequired().HasColumnType("int");
            Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").IsRequired().HasColumnType("int");
            // Required tinyint and part of the key.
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
            // Required int, while PufferTyp on the line above is optional tinyint, so only Puffer
            // is in the key.
            Property(x => x.Puffer).HasColumnName(@"nPuffer").IsRequired().HasColumnType("int");
            Property(x => x.ProzentualePreisStaffelAktiv).HasColumnName(@"nProzentualePreisStaffelAktiv").IsRequired().HasColumnType("tinyint");
            Property(x => x.SeriennummernVerfolgung).HasColumnName(@"nSeriennummernVerfolgung").IsRequired().HasColumnType("tinyint");
            Property(x => x.HerstellerId).HasColumnName(@"kHersteller").IsOptional().HasColumnType("int");
            Property(x => x.LieferStatusId).HasColumnName(@"kLieferStatus").IsOptional().HasColumnType("int");
            Property(x => x.MassEinheitId).HasColumnName(@"kMassEinheit").IsOptional().HasColumnType("int");
            // Dimension and quantity decimals from here on share the 28,14 precision and are all
            // required key members.
            Property(x => x.MassMenge).HasColumnName(@"fMassMenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.GrundPreisEinheitId).HasColumnName(@"kGrundPreisEinheit").IsOptional().HasColumnType("int");
            Property(x => x.GrundpreisMenge).HasColumnName(@"fGrundpreisMenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Breite).HasColumnName(@"fBreite").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Hoehe).HasColumnName(@"fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Laenge).HasColumnName(@"fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.VpeEinheitId).HasColumnName(@"kVPEEinheit").IsOptional().HasColumnType("int");
            Property(x => x.LiefertageWennAusverkauft).HasColumnName(@"nLiefertageWennAusverkauft").IsOptional().HasColumnType("int");
            Property(x => x.VerkaufsEinheitId).HasColumnName(@"kVerkaufsEinheit").IsOptional().HasColumnType("int");
            Property(x => x.ZulaufVerfuegbarAm).HasColumnName(@"dZulaufVerfuegbarAm").IsOptional().HasColumnType("datetime");
            Property(x => x.AutomatischeLiefertageberechnung).HasColumnName(@"nAutomatischeLiefertageberechnung").IsOptional().HasColumnType("tinyint");
            Property(x => x.Bearbeitungszeit).HasColumnName(@"nBearbeitungszeit").IsOptional().HasColumnType("int");
            // Property LetzterEk1 maps the decimal column fLetzterEK. The similarly named
            // LetzterEk on the next line maps the datetime column dLetzterEK, so the two must not
            // be swapped when editing.
            Property(x => x.LetzterEk1).HasColumnName(@"fLetzterEK").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.LetzterEk).HasColumnName(@"dLetzterEK").IsOptional().HasColumnType("datetime");
            Property(x => x.BenutzerLetzteAenderungId).HasColumnName(@"kBenutzerLetzteAenderung").IsOptional().HasColumnType("int");
            // Required decimal quantity, part of the key, although its date counterpart
            // ZulaufVerfuegbarAm is optional.
            Property(x => x.ZulaufVerfuegbarMenge).HasColumnName(@"nZulaufVerfuegbarMenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.NeuImSortiment).HasColumnName(@"dNeuImSortiment").IsOptional().HasColumnType("datetime");
            Property(x => x.EbayAbgleich).HasColumnName(@"nEbayAbgleich").IsRequired().HasColumnType("tinyint");
            // Required int, the last plain column in the key list.
            Property(x => x.ZustandId).HasColumnName(@"kZustand").IsRequired().HasColumnType("int");
            // Optional varchar(50) string identifiers here and on the next line, shorter than the
            // 255-length codes above.
            Property(x => x.AmazonFnsku).HasColumnName(@"cAmazonFNSKU").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.Jfsku).HasColumnName(@"cJfsku").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            // Both travel time bounds are optional ints; nothing in this mapping requires Min to
            // be at or below Max.
            Property(x => x.PaketlaufzeitMin).HasColumnName(@"nPaketlaufzeitMin").IsOptional().HasColumnType("int");
            Property(x => x.PaketlaufzeitMax).HasColumnName(@"nPaketlaufzeitMax").IsOptional().HasColumnType("int");
            // The 8-byte timestamp is marked IsRowVersion, which makes it a concurrency token. It
            // is also Computed, so EF never writes it but reads it back after saves. Because it is
            // in the key too, a changed row version gives the row a different entity identity.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
