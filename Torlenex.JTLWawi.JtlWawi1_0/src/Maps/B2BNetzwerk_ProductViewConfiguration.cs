/*
 * Maps the product view entity onto the vProduct database view for Entity Framework 6, setting
 * each property's column name, SQL type, length, precision and nullability. The parameterless
 * constructor chains to the schema constructor, so all mapping lives in one place. Every required
 * property is also part of one composite key, and EF uses that key to identify and track the rows
 * it reads. The settings take effect only once the configuration is added to a model builder.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    /// <summary>
    /// Configuration EntityTypeConfiguration for B2BNetzwerk_ProductView.
    /// </summary>
    /// <seealso cref="B2BNetzwerk_ProductViewConfiguration" />
    public class B2BNetzwerk_ProductViewConfiguration : EntityTypeConfiguration<B2BNetzwerk_ProductView>
    {
        /// <summary>
        /// Supplies the default schema "B2BNetzwerk", so this mapping targets B2BNetzwerk.vProduct.
        /// </summary>
        public B2BNetzwerk_ProductViewConfiguration()
            : this("B2BNetzwerk")
        {
        }

        /// <summary>
        /// The schema is joined to the view name by plain concatenation. For example, "Sales" gives
        /// "Sales.vProduct". A null schema becomes an empty string, giving ".vProduct".
        /// </summary>
        public B2BNetzwerk_ProductViewConfiguration(string schema)
        {
            // EF6 splits a dotted name into schema and table, so the schema must not contain a dot
            // itself.
            ToTable(schema + ".vProduct");
            // The composite key covers all 25 required properties. Two rows that match in every
            // one of these columns are treated as the same entity and may come back as one tracked
            // object. Key properties must stay required, so moving any of them into the optional
            // group means removing it from this key as well.
            HasKey(x => new { x.ArtikelId, x.ArtNr, x.VkNetto, x.Uvp, x.Mindestbestellmaenge, x.Gewicht, x.LagerAktiv, x.LagerKleinerNull, x.Midestbestand, x.LagerVariation, x.VpeWert, x.ArtGewicht, x.VaterArtikelId, x.IstVater, x.Abnahmeintervall, x.WarengruppeId, x.Mhd, x.Charge, x.MassMenge, x.GrundpreisMenge, x.Breite, x.Hoehe, x.Laenge, x.ZulaufVerfuegbarMenge, x.Aktion });

            // Required properties
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // nvarchar(100) limits article numbers to 100 Unicode characters. Longer values are
            // rejected by validation before they reach the database.
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // decimal(25,13) allows 12 digits before the point and 13 after, for example
            // 123456789012.1234567890123. Without HasPrecision, EF6 would use decimal(18,2) and
            // round values to two places.
            Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Uvp).HasColumnName(@"fUVP").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Mindestbestellmaenge).HasColumnName(@"nMindestbestellmaenge").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Gewicht).HasColumnName(@"fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // A single non-Unicode, fixed-length character. The stored value always takes exactly
            // one byte-sized char column.
            Property(x => x.LagerAktiv).HasColumnName(@"cLagerAktiv").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerKleinerNull).HasColumnName(@"cLagerKleinerNull").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            Property(x => x.Midestbestand).HasColumnName(@"nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.LagerVariation).HasColumnName(@"cLagerVariation").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(1);
            Property(x => x.VpeWert).HasColumnName(@"fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ArtGewicht).HasColumnName(@"fArtGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").IsRequired().HasColumnType("int");
            // tinyint maps to a SQL Server byte. The entity property therefore has to be a byte
            // for EF to accept this mapping.
            Property(x => x.IstVater).HasColumnName(@"nIstVater").IsRequired().HasColumnType("tinyint");
            Property(x => x.Abnahmeintervall).HasColumnName(@"fAbnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.WarengruppeId).HasColumnName(@"kWarengruppe").IsRequired().HasColumnType("int");
            Property(x => x.Mhd).HasColumnName(@"nMHD").IsRequired().HasColumnType("tinyint");
            // This tinyint column follows the same byte rule as the two tinyint properties above
            // it.
            Property(x => x.Charge).HasColumnName(@"nCharge").IsRequired().HasColumnType("tinyint");
            Property(x => x.MassMenge).HasColumnName(@"fMassMenge").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.GrundpreisMenge).HasColumnName(@"fGrundpreisMenge").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Breite).HasColumnName(@"fBreite").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Hoehe).HasColumnName(@"fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Laenge).HasColumnName(@"fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // This is a decimal(25,13) quantity rather than an integer, despite its column prefix,
            // so fractional values pass through.
            Property(x => x.ZulaufVerfuegbarMenge).HasColumnName(@"nZulaufVerfuegbarMenge").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // This is the last required column, and like the others above it is part of the key.
            Property(x => x.Aktion).HasColumnName(@"nAktion").IsRequired().HasColumnType("int");

            // Optional properties
            Property(x => x.Anmerkung).IsOptional().HasColumnName(@"cAnmerkung").HasColumnType("nvarchar");
            // Optional properties map to nullable columns and are left out of the key, so nulls
            // here do not affect identity.
            Property(x => x.Barcode).IsOptional().HasColumnName(@"cBarcode").HasColumnType("nvarchar").HasMaxLength(255);
            // The order of the fluent calls does not matter. This char(1) gets the same settings
            // as the required char flags, only nullable.
            Property(x => x.TopArtikel).IsOptional().HasColumnName(@"cTopArtikel").HasColumnType("char").IsUnicode(false).IsFixedLength().HasMaxLength(1);
            Property(x => x.LagerArtikel).IsOptional().HasColumnName(@"cLagerArtikel").HasColumnType("char").IsUnicode(false).IsFixedLength().HasMaxLength(1);
            Property(x => x.Teilbar).IsOptional().HasColumnName(@"cTeilbar").HasColumnType("char").IsUnicode(false).IsFixedLength().HasMaxLength(1);
            // The datetime type accepts only dates from 1753 onward. An unset DateTime written to
            // this column fails at the database.
            Property(x => x.Mod).IsOptional().HasColumnName(@"dMod").HasColumnType("datetime");
            // This is an optional tinyint, so its entity property has to be a nullable byte.
            Property(x => x.Vpe).IsOptional().HasColumnName(@"nVPE").HasColumnType("tinyint");
            Property(x => x.Suchbegriffe).IsOptional().HasColumnName(@"cSuchbegriffe").HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Taric).IsOptional().HasColumnName(@"cTaric").HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Herkunftsland).IsOptional().HasColumnName(@"cHerkunftsland").HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.Erstelldatum).IsOptional().HasColumnName(@"dErstelldatum").HasColumnType("datetime");
            Property(x => x.Erscheinungsdatum).IsOptional().HasColumnName(@"dErscheinungsdatum").HasColumnType("datetime");
            // An optional int column used for sort order. Rows with null here come back with no
            // value rather than zero.
            Property(x => x.Sort).IsOptional().HasColumnName(@"nSort").HasColumnType("int");
            Property(x => x.VersandklasseId).IsOptional().HasColumnName(@"kVersandklasse").HasColumnType("int");
            Property(x => x.Han).IsOptional().HasColumnName(@"cHAN").HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Isbn).IsOptional().HasColumnName(@"cISBN").HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.UnNummer).IsOptional().HasColumnName(@"cUNNummer").HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Gefahrnr).IsOptional().HasColumnName(@"cGefahrnr").HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Asin).IsOptional().HasColumnName(@"cASIN").HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Upc).IsOptional().HasColumnName(@"cUPC").HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Epid).IsOptional().HasColumnName(@"cEPID").HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.HerstellerId).IsOptional().HasColumnName(@"kHersteller").HasColumnType("int");
            Property(x => x.MassEinheitId).IsOptional().HasColumnName(@"kMassEinheit").HasColumnType("int");
            Property(x => x.GrundPreisEinheitId).IsOptional().HasColumnName(@"kGrundPreisEinheit").HasColumnType("int");
            Property(x => x.VerkaufsEinheitId).IsOptional().HasColumnName(@"kVerkaufsEinheit").HasColumnType("int");
            Property(x => x.ZulaufVerfuegbarAm).IsOptional().HasColumnName(@"dZulaufVerfuegbarAm").HasColumnType("datetime");
            // The length limit of 10 is checked by EF validation before saving.
            Property(x => x.Jpid).IsOptional().HasColumnName(@"cJpid").HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.GrundpreisCode).IsOptional().HasColumnName(@"cGrundpreisCode").HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.GrundpreisDisplayCode).IsOptional().HasColumnName(@"cGrundpreisDisplayCode").HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MassEinheitCode).IsOptional().HasColumnName(@"cMassEinheitCode").HasColumnType("nvarchar").HasMaxLength(10);
            // The column name has no type prefix, unlike the others, and must match the view's
            // column exactly.
            Property(x => x.HerstellerName).IsOptional().HasColumnName(@"HerstellerName").HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
