/*
 * Maps the Product entity onto the tArtikel table for Entity Framework 6 code-first, so queries
 * and saves go to the right columns with the right SQL types. The parameterless constructor passes
 * the schema "dbo" to the main constructor, which sets the table, the key and every scalar column,
 * then the label join table. It finishes by calling InitializePartial, which declares the
 * foreign-key relationships to other entities. The schema argument only affects tArtikel itself,
 * because the label join table is always placed in dbo.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ProductConfiguration : EntityTypeConfiguration<Product>
    {
        
        /// <summary>
        /// Delegates with "dbo", so the table name built below becomes "dbo.tArtikel".
        /// </summary>
        public ProductConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The schema is joined to the table name by plain concatenation; passing "sales" maps
        /// Product to "sales.tArtikel".
        /// </summary>
        public ProductConfiguration(string schema)
        {
            ToTable(schema + ".tArtikel");
            // ArtikelId is the entity key EF uses for change tracking and identity resolution, and
            // the relationships in InitializePartial refer to it.
            HasKey(x => x.ArtikelId);

            // Identity means SQL Server assigns kArtikel on insert and EF reads it back after
            // SaveChanges, so a key set on a new Product before insert is not sent.
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Artikelnummer).HasColumnName(@"cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so values must
            // stay below 10^12 in magnitude; 19.99 is stored as 19.9900000000000. The same facets
            // apply to every decimal column below.
            Property(x => x.VKNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.UVP).HasColumnName(@"fUVP").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            // The column type is given by name as "charbool" rather than a built-in SQL type;
            // every charbool and intbool mapping in this class is configured the same way.
            Property(x => x.Preisliste).HasColumnName(@"cPreisliste").IsRequired().HasColumnType("charbool");
            Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsRequired().HasColumnType("charbool");
            Property(x => x.Lagerbestand).HasColumnName(@"nLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Mindestbestellmaenge).HasColumnName(@"nMindestbestellmaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EAN).HasColumnName(@"cBarcode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.TopArtikel).HasColumnName(@"cTopArtikel").IsRequired().HasColumnType("charbool");
            Property(x => x.Inet).HasColumnName(@"cInet").IsRequired().HasColumnType("charbool");
            Property(x => x.DelInet).HasColumnName(@"cDelInet").IsRequired().HasColumnType("charbool");
            Property(x => x.Gewicht).HasColumnName(@"fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Neu).HasColumnName(@"cNeu").IsRequired().HasColumnType("charbool");
            Property(x => x.LagerArtikel).HasColumnName(@"cLagerArtikel").IsRequired().HasColumnType("charbool");
            Property(x => x.Teilbar).HasColumnName(@"cTeilbar").IsRequired().HasColumnType("charbool");
            Property(x => x.LagerAktiv).HasColumnName(@"cLagerAktiv").IsRequired().HasColumnType("charbool");
            // The property name differs from the column name; the mapping, not the name, decides
            // which column is read and written.
            Property(x => x.OverSalesAllowed).HasColumnName(@"cLagerKleinerNull").IsRequired().HasColumnType("charbool");
            Property(x => x.Midestbestand).HasColumnName(@"nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EKNetto).HasColumnName(@"fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EbayPreis).HasColumnName(@"fEbayPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LagerVariation).HasColumnName(@"cLagerVariation").IsRequired().HasColumnType("charbool");
            Property(x => x.Delete).HasColumnName(@"nDelete").IsRequired().HasColumnType("intbool");
            // SQL datetime only holds dates from the year 1753 onward, so a DateTime.MinValue
            // written here or to any other datetime column is out of range; leaving the value null
            // is allowed because the column is optional.
            Property(x => x.Mod).HasColumnName(@"dMod").IsOptional().HasColumnType("datetime");
            Property(x => x.Packeinheit).HasColumnName(@"fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // The Grundpreis-named properties are stored in the VPE-prefixed columns nVPE and
            // fVPEWert.
            Property(x => x.HasGrundpreis).HasColumnName(@"nVPE").IsRequired().HasColumnType("intbool");
            Property(x => x.GrundpreisWert).HasColumnName(@"fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Suchbegriffe).HasColumnName(@"cSuchbegriffe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.TaricNummer).HasColumnName(@"cTaric").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Herkunftsland).HasColumnName(@"cHerkunftsland").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            // Required here, and InitializePartial ties it to the Steuerklasse navigation, so
            // every product must reference an existing tax class row.
            Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsRequired().HasColumnType("int");
            Property(x => x.Erstelldatum).HasColumnName(@"dErstelldatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Erscheinungsdatum).HasColumnName(@"dErscheinungsdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            // Only the scalar column is mapped for kVersandklasse; no navigation is configured for
            // it in this class.
            Property(x => x.VersandklasseIdV2).HasColumnName(@"kVersandklasse").IsOptional().HasColumnType("int");
            Property(x => x.ArtGewicht).HasColumnName(@"fArtGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.HAN).HasColumnName(@"cHAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Serie).HasColumnName(@"cSerie").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ISBN).HasColumnName(@"cISBN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.UNNummer).HasColumnName(@"cUNNummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Gefahrnr).HasColumnName(@"cGefahrnr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ASIN).HasColumnName(@"cASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EigenschaftKombiId).HasColumnName(@"kEigenschaftKombi").IsOptional().HasColumnType("int");
            // Held only as a nullable int; this class does not configure a self-referencing
            // navigation for it.
            Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").IsOptional().HasColumnType("int");
            Property(x => x.IstVater).HasColumnName(@"nIstVater").IsRequired().HasColumnType("intbool");
            Property(x => x.IstMindestbestand).HasColumnName(@"nIstMindestbestand").IsRequired().HasColumnType("intbool");
            Property(x => x.Abnahmeintervall).HasColumnName(@"fAbnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").IsOptional().HasColumnType("int");
            Property(x => x.UPC).HasColumnName(@"cUPC").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WarengruppeId).HasColumnName(@"kWarengruppe").IsOptional().HasColumnType("int");
            Property(x => x.EPID).HasColumnName(@"cEPID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.HasMhd).HasColumnName(@"nMHD").IsRequired().HasColumnType("intbool");
            Property(x => x.IsChargenArtikel).HasColumnName(@"nCharge").IsRequired().HasColumnType("intbool");
            Property(x => x.NichtBestellbar).HasColumnName(@"nNichtBestellbar").IsRequired().HasColumnType("intbool");
            Property(x => x.AmazonVK).HasColumnName(@"fAmazonVK").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // tinyint holds 0 to 255, which is the range of the mapped value; the same range
            // applies to the other tinyint columns here.
            Property(x => x.PufferTyp).HasColumnName(@"nPufferTyp").IsOptional().HasColumnType("tinyint");
            Property(x => x.Puffer).HasColumnName(@"nPuffer").IsRequired().HasColumnType("int");
            Property(x => x.ProzentualePreisStaffelAktiv).HasColumnName(@"nProzentualePreisStaffelAktiv").IsRequired().HasColumnType("intbool");
            Property(x => x.SeriennummernVerfolgung).HasColumnName(@"nSeriennummernVerfolgung").IsRequired().HasColumnType("intbool");
            Property(x => x.HerstellerId).HasColumnName(@"kHersteller").IsOptional().HasColumnType("int");
            Property(x => x.LieferStatusId).HasColumnName(@"kLieferStatus").IsOptional().HasColumnType("int");
            Property(x => x.MassEinheitId).HasColumnName(@"kMassEinheit").IsOptional().HasColumnType("int");
            Property(x => x.MassMenge).HasColumnName(@"fMassMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GrundpreisEinheitId).HasColumnName(@"kGrundPreisEinheit").IsOptional().HasColumnType("int");
            Property(x => x.GrundpreisMenge).HasColumnName(@"fGrundpreisMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Breite).HasColumnName(@"fBreite").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Hoehe).HasColumnName(@"fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Laenge).HasColumnName(@"fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VpeEinheitId).HasColumnName(@"kVPEEinheit").IsOptional().HasColumnType("int");
            Property(x => x.LiefertageWennAusverkauft).HasColumnName(@"nLiefertageWennAusverkauft").IsOptional().HasColumnType("int");
            Property(x => x.VerkaufsEinheitId).HasColumnName(@"kVerkaufsEinheit").IsOptional().HasColumnType("int");
            Property(x => x.ZulaufVerfuegbarAm).HasColumnName(@"dZulaufVerfuegbarAm").IsOptional().HasColumnType("datetime");
            Property(x => x.AutomatischeLiefertageberechnung).HasColumnName(@"nAutomatischeLiefertageberechnung").IsRequired().HasColumnType("intbool");
            Property(x => x.Bearbeitungszeit).HasColumnName(@"nBearbeitungszeit").IsOptional().HasColumnType("int");
            // fLetzterEK and dLetzterEK share a stem, one holding an amount and the other a date,
            // and map to LetzerEkNetto and LetzerEk respectively.
            Property(x => x.LetzerEkNetto).HasColumnName(@"fLetzterEK").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LetzerEk).HasColumnName(@"dLetzterEK").IsOptional().HasColumnType("datetime");
            Property(x => x.BenutzerLetzteAendgerungId).HasColumnName(@"kBenutzerLetzteAenderung").IsOptional().HasColumnType("int");
            Property(x => x.ZulaufVerfuegbarMenge).HasColumnName(@"nZulaufVerfuegbarMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.NeuImSortiment).HasColumnName(@"dNeuImSortiment").IsOptional().HasColumnType("datetime");
            Property(x => x.EbayAbgleich).HasColumnName(@"nEbayAbgleich").IsRequired().HasColumnType("tinyint");
            Property(x => x.StateId).HasColumnName(@"kZustand").IsOptional().HasColumnType("int");
            Property(x => x.AmazonFNSKU).HasColumnName(@"cAmazonFNSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Jfsku).HasColumnName(@"cJfsku").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.SonderTyp).HasColumnName(@"nSonderTyp").IsRequired().HasColumnType("tinyint");
            // IsRowVersion makes this 8-byte timestamp a concurrency token. EF adds its original
            // value to the WHERE clause of UPDATE and DELETE statements and raises
            // DbUpdateConcurrencyException when no row matches because another writer changed it.
            // Computed tells EF to read the new value back after each save.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.NichtRabattfaehig).HasColumnName(@"nNichtRabattfaehig").IsRequired().HasColumnType("tinyint");
            Property(x => x.LabelNamen).HasColumnName(@"cLabelNamen").IsOptional().HasColumnType("nvarchar");
            Property(x => x.DefinitionId).HasColumnName(@"kDefinition").IsOptional().HasColumnType("int");
            Property(x => x.IstTeilmengenArtikel).HasColumnName(@"nIstTeilmengenArtikel").IsRequired().HasColumnType("tinyint");
            Property(x => x.Seriennummernstatus).HasColumnName(@"nSeriennummernstatus").IsRequired().HasColumnType("tinyint");

            // Associations 
            HasMany(t => t.Labels).WithMany(t => t.Products).Map(m =>
            {
                // The join table keeps the fixed schema dbo even when the constructor receives
                // another schema.
                m.ToTable("tArtikelLabel", "dbo");
                // The left key belongs to the entity configured here, so a product with kArtikel 5
                // and labels 2 and 7 is stored as rows (5, 2) and (5, 7).
                m.MapLeftKey("kArtikel");
                m.MapRightKey("kLabel");
            });

            // Called last, so the relationships are added to a configuration that already has its
            // table, key and columns set.
            InitializePartial();
        }

        /// <summary>
        /// Declares the navigations between Product and its related entities. Optional
        /// relationships use nullable foreign keys, where null means no related row. WithMany()
        /// with no argument gives the other entity no collection back to products.
        /// </summary>
        private void InitializePartial()
        {
            // Foreign keys
            HasRequired(a => a.Steuerklasse).WithMany().HasForeignKey(c => c.SteuerklasseId); //many-to-one
            HasOptional(a => a.CommodityGroup).WithMany().HasForeignKey(c => c.WarengruppeId); //many-to-one
            HasOptional(a => a.Hersteller).WithMany().HasForeignKey(c => c.HerstellerId); //many-to-one
            // Seen from Product, this is one-to-many: each CategoryProduct must carry the
            // ArtikelId of exactly one product, and a product may have any number of them.
            HasMany(a => a.CategoryProducts).WithRequired(a=> a.Product).HasForeignKey(c=> c.ArtikelId); //many-to-one
            
            HasOptional(a => a.VpeEinheit).WithMany().HasForeignKey(c => c.VpeEinheitId); //many-to-one
            HasOptional(a => a.VerkaufsEinheit).WithMany().HasForeignKey(c => c.VerkaufsEinheitId); //many-to-one
            // The navigation is keyed by the property BenutzerLetzteAendgerungId, which is mapped
            // to kBenutzerLetzteAenderung above.
            HasOptional(a => a.BenutzerLetzteAenderung).WithMany().HasForeignKey(c => c.BenutzerLetzteAendgerungId); //many-to-one
            // Each Sprachen entry requires its Artikel, and the entries are found by their
            // ArtikelId matching this product's key.
            HasMany(a => a.Sprachen).WithRequired(a => a.Artikel).HasForeignKey(c => c.ArtikelId); //many-to-one
            // HasOptional with WithRequired and no foreign key makes a shared-primary-key
            // one-to-one. Product is the principal, and the WarehouseStock row uses the product
            // key as its own key, so product 42 has at most one stock row, keyed 42.
            HasOptional(a => a.WarehouseStock).WithRequired(); //one-to-one
            // Abnahme entries follow the same pattern as Sprachen: each requires its Artikel and
            // points to it through ArtikelId.
            HasMany(a => a.Abnahme).WithRequired(a => a.Artikel).HasForeignKey(c => c.ArtikelId); //many-to-one
            HasOptional(a => a.MassEinheit).WithMany().HasForeignKey(c => c.MassEinheitId); //many-to-one
        }
    }

}
