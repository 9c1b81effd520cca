/*
 * Maps the B2BNetzwerk_ProductView entity onto the vProduct object of one database schema for
 * Entity Framework 6 Code First. It gives each property its database column name, SQL type,
 * length, precision and nullability. All of the work happens in the constructor, so an instance
 * has to be added to the model builder's configurations before the model is built. The schema name
 * is the only input and defaults to B2BNetzwerk. Identity is a composite key made of exactly the
 * properties marked required below, 25 in all.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Binds its rules to B2BNetzwerk_ProductView through the generic base, so each lambda below
    /// must name a property of that entity.
    /// </summary>
    public class B2BNetzwerk_ProductViewConfiguration : EntityTypeConfiguration<B2BNetzwerk_ProductView>
    {

        /// <summary>
        /// Chains to the schema constructor, so this default yields the table name
        /// B2BNetzwerk.vProduct.
        /// </summary>
        public B2BNetzwerk_ProductViewConfiguration() : 
            this("B2BNetzwerk")
        {
        }

        /// <summary>
        /// The schema is joined to the object name as given, with no checks or quoting.
        /// </summary>
        public B2BNetzwerk_ProductViewConfiguration(string schema)
        {
            // For schema "Sales" this maps to Sales.vProduct; a null or empty schema gives
            // ".vProduct", because C# string concatenation treats null as empty.
            ToTable(schema + ".vProduct");
            // Entity Framework needs a key, and here it is the combination of 25 columns. Rows
            // with equal values in all of them are treated as one entity by the context's identity
            // map, so a query returns a single instance for them. Each member here is also marked
            // IsRequired below, and a property added to the key should likewise stay non-nullable.
            HasKey(x => new {
				x.ArtikelId, 
				x.ArtNr, 
				x.VkNetto, 
				x.Uvp, 
				x.Mindestbestellmaenge, 
				x.Gewicht, 
				x.LagerAktiv, 
				x.LagerKleinerNull, 
				x.Midestbestand, 
				x.LagerVariation, 
				x.VpeWert, 
				x.ArtGewicht, 
				x.VaterArtikelId, 
				x.IstVater, 
				x.Abnahmeintervall, 
				x.WarengruppeId, 
				x.Mhd, 
				x.Charge, 
				x.MassMenge, 
				x.GrundpreisMenge, 
				x.Breite, 
				x.Hoehe, 
				x.Laenge, 
				x.ZulaufVerfuegbarMenge, 
				x.Aktion
            });

            // Column names are verbatim strings, independent of property names. Renaming a
            // property leaves the column unchanged, but a renamed column needs its string changed
            // here. IsRequired maps to a non-nullable column.
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // IsUnicode(false) with varchar makes values non-Unicode. HasMaxLength(100) caps the
            // length Entity Framework validates against and uses for parameters.
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
            // Precision (28,14) allows 14 digits before and 14 after the decimal point, so 12.5 is
            // held as 12.50000000000000. A value with more than 14 integer digits cannot be
            // stored.
            Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Uvp).HasColumnName(@"fUVP").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            // Unlike the other varchar columns, no length limit is configured here.
            Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().IsUnicode(false).HasColumnType("varchar");
            Property(x => x.Mindestbestellmaenge).HasColumnName(@"nMindestbestellmaenge").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Barcode).HasColumnName(@"cBarcode").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // A fixed-length char(1) column: the value is a single non-Unicode character, and a
            // shorter value is padded to that length.
            Property(x => x.TopArtikel).HasColumnName(@"cTopArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Gewicht).HasColumnName(@"fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.LagerArtikel).HasColumnName(@"cLagerArtikel").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Teilbar).HasColumnName(@"cTeilbar").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerAktiv).HasColumnName(@"cLagerAktiv").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.LagerKleinerNull).HasColumnName(@"cLagerKleinerNull").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Midestbestand).HasColumnName(@"nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.LagerVariation).HasColumnName(@"cLagerVariation").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // IsOptional makes the column nullable, so the property can hold null. SQL datetime
            // covers a narrower range than .NET DateTime, so DateTime.MinValue does not fit.
            Property(x => x.Mod).HasColumnName(@"dMod").IsOptional().HasColumnType("datetime");
            // SQL tinyint corresponds to byte in Entity Framework, so this optional column needs a
            // nullable byte property with values from 0 to 255.
            Property(x => x.Vpe).HasColumnName(@"nVPE").IsOptional().HasColumnType("tinyint");
            Property(x => x.VpeWert).HasColumnName(@"fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Suchbegriffe).HasColumnName(@"cSuchbegriffe").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Taric).HasColumnName(@"cTaric").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.Herkunftsland).HasColumnName(@"cHerkunftsland").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.Erstelldatum).HasColumnName(@"dErstelldatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Erscheinungsdatum).HasColumnName(@"dErscheinungsdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            Property(x => x.VersandklasseId).HasColumnName(@"kVersandklasse").IsOptional().HasColumnType("int");
            Property(x => x.ArtGewicht).HasColumnName(@"fArtGewicht").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Han).HasColumnName(@"cHAN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Isbn).HasColumnName(@"cISBN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.UnNummer).HasColumnName(@"cUNNummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Gefahrnr).HasColumnName(@"cGefahrnr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Asin).HasColumnName(@"cASIN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").IsRequired().HasColumnType("int");
            // A required tinyint, so the property is a non-nullable byte.
            Property(x => x.IstVater).HasColumnName(@"nIstVater").IsRequired().HasColumnType("tinyint");
            Property(x => x.Abnahmeintervall).HasColumnName(@"fAbnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Upc).HasColumnName(@"cUPC").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.WarengruppeId).HasColumnName(@"kWarengruppe").IsRequired().HasColumnType("int");
            Property(x => x.Epid).HasColumnName(@"cEPID").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Mhd).HasColumnName(@"nMHD").IsRequired().HasColumnType("tinyint");
            Property(x => x.Charge).HasColumnName(@"nCharge").IsRequired().HasColumnType("tinyint");
            Property(x => x.HerstellerId).HasColumnName(@"kHersteller").IsOptional().HasColumnType("int");
            Property(x => x.MassEinheitId).HasColumnName(@"kMassEinheit").IsOptional().HasColumnType("int");
            Property(x => x.MassMenge).HasColumnName(@"fMassMenge").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.GrundPreisEinheitId).HasColumnName(@"kGrundPreisEinheit").IsOptional().HasColumnType("int");
            Property(x => x.GrundpreisMenge).HasColumnName(@"fGrundpreisMenge").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Breite).HasColumnName(@"fBreite").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Hoehe).HasColumnName(@"fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Laenge).HasColumnName(@"fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.VerkaufsEinheitId).HasColumnName(@"kVerkaufsEinheit").IsOptional().HasColumnType("int");
            Property(x => x.ZulaufVerfuegbarAm).HasColumnName(@"dZulaufVerfuegbarAm").IsOptional().HasColumnType("datetime");
            Property(x => x.ZulaufVerfuegbarMenge).HasColumnName(@"nZulaufVerfuegbarMenge").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            Property(x => x.Jpid).HasColumnName(@"cJpid").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
            Property(x => x.GrundpreisCode).HasColumnName(@"cGrundpreisCode").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
            Property(x => x.GrundpreisDisplayCode).HasColumnName(@"cGrundpreisDisplayCode").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.MassEinheitCode).HasColumnName(@"cMassEinheitCode").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
            Property(x => x.Aktion).HasColumnName(@"nAktion").IsRequired().HasColumnType("int");
            // Unlike the other columns, this one's name has no type prefix, and the string must
            // match the column exactly.
            Property(x => x.HerstellerName).HasColumnName(@"HerstellerName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
       }
    }
}
