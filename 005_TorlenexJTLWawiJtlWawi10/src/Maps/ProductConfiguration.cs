/*
 * Maps the Product entity onto the tArtikel table for Entity Framework 6 code-first, so queries
 * and saves through Product read and write that table's columns. The constructor sets the table
 * name and key. It then binds each property to a column with its store type, nullability, and
 * length or precision. Last, it calls InitializePartial to wire the navigation properties to their
 * foreign keys. EF applies these rules when it builds SQL and when it validates entities on save.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// The mapping takes effect only once an instance is added to the model builder's
    /// configurations.
    /// </summary>
    public class ProductConfiguration : EntityTypeConfiguration<Product>
    {
        /// <summary>
        /// Chains to the schema constructor with "dbo", so a parameterless instance maps to
        /// dbo.tArtikel.
        /// </summary>
        public ProductConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The schema is concatenated in front of the table name, so passing "sales" maps Product
        /// to sales.tArtikel.
        /// </summary>
        public ProductConfiguration(string schema)
        {
            // EF splits the dotted name into a schema part and a table part.
            ToTable(schema + ".tArtikel");
            // kArtikel is the only key column. It is the principal key that the ArtikelId foreign
            // keys of the child collections and the shared-key WarehouseStock point at.
            HasKey(x => x.ArtikelId);

            // Identity makes EF leave kArtikel out of INSERT statements and read the generated
            // value back into ArtikelId after SaveChanges, so a value set before inserting is not
            // stored.
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // Required plus a max length of 100 makes EF validation reject a null or 101-character
            // article number on SaveChanges, before any SQL runs. IsUnicode(false) keeps
            // parameters as varchar to match the column.
            Property(x => x.Artikelnummer).HasColumnName("cArtNr").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
            // decimal(28,14) keeps 14 digits after the point and leaves 14 before it, so values up
            // to 99,999,999,999,999 fit. For example, 19.99 is stored as 19.99000000000000. Every
            // decimal column below uses this same precision.
            Property(x => x.VKNetto).HasColumnName("fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.UVP).HasColumnName("fUVP").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // Unlike the other varchar columns here, no max length is configured for Anmerkung.
            Property(x => x.Anmerkung).HasColumnName("cAnmerkung").IsOptional().IsUnicode(false).HasColumnType("varchar");
            // Flag columns use one of two store type names: charbool for the c-prefixed columns
            // and intbool for the n-prefixed ones. Moving a flag from one group to the other
            // changes the store type EF assumes for it.
            Property(x => x.Preisliste).HasColumnName("cPreisliste").IsRequired().HasColumnType("charbool");
            Property(x => x.Aktiv).HasColumnName("cAktiv").IsRequired().HasColumnType("charbool");
            Property(x => x.Lagerbestand).HasColumnName("nLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Mindestbestellmaenge).HasColumnName("nMindestbestellmaenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.EAN).HasColumnName("cBarcode").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.FIBUErloeskonto).HasColumnName("cErloeskonto").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.TopArtikel).HasColumnName("cTopArtikel").IsRequired().HasColumnType("charbool");
            Property(x => x.Inet).HasColumnName("cInet").IsRequired().HasColumnType("charbool");
            Property(x => x.DelInet).HasColumnName("cDelInet").IsRequired().HasColumnType("charbool");
            Property(x => x.Gewicht).HasColumnName("fGewicht").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Neu).HasColumnName("cNeu").IsRequired().HasColumnType("charbool");
            Property(x => x.LagerArtikel).HasColumnName("cLagerArtikel").IsRequired().HasColumnType("charbool");
            Property(x => x.Teilbar).HasColumnName("cTeilbar").IsRequired().HasColumnType("charbool");
            Property(x => x.LagerAktiv).HasColumnName("cLagerAktiv").IsRequired().HasColumnType("charbool");
            Property(x => x.OverSalesAllowed).HasColumnName("cLagerKleinerNull").IsRequired().HasColumnType("charbool");
            Property(x => x.Midestbestand).HasColumnName("nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.EKNetto).HasColumnName("fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.EbayPreis).HasColumnName("fEbayPreis").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.LagerVariation).HasColumnName("cLagerVariation").IsRequired().HasColumnType("charbool");
            Property(x => x.Delete).HasColumnName("nDelete").IsRequired().HasColumnType("intbool");
            // A null value is fine for this optional datetime. A non-null value earlier than 1753
            // is outside SQL Server's datetime range, so DateTime.MinValue cannot be saved here or
            // in the other datetime columns.
            Property(x => x.Mod).HasColumnName("dMod").IsOptional().HasColumnType("datetime");
            Property(x => x.Packeinheit).HasColumnName("fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // Property and column names diverge here: HasGrundpreis maps to nVPE, and on the next
            // line GrundpreisWert maps to fVPEWert. Raw SQL against the table must use the column
            // names.
            Property(x => x.HasGrundpreis).HasColumnName("nVPE").IsRequired().HasColumnType("intbool");
            Property(x => x.GrundpreisWert).HasColumnName("fVPEWert").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Suchbegriffe).HasColumnName("cSuchbegriffe").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.TaricNummer).HasColumnName("cTaric").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.Herkunftsland).HasColumnName("cHerkunftsland").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsRequired().HasColumnType("int");
            Property(x => x.Erstelldatum).HasColumnName("dErstelldatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Erscheinungsdatum).HasColumnName("dErscheinungsdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");
            Property(x => x.VersandklasseIdV2).HasColumnName("kVersandklasse").IsOptional().HasColumnType("int");
            Property(x => x.ArtGewicht).HasColumnName("fArtGewicht").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.HAN).HasColumnName("cHAN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Serie).HasColumnName("cSerie").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.ISBN).HasColumnName("cISBN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.UNNummer).HasColumnName("cUNNummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Gefahrnr).HasColumnName("cGefahrnr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.ASIN).HasColumnName("cASIN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.EigenschaftKombiId).HasColumnName("kEigenschaftKombi").IsOptional().HasColumnType("int");
            Property(x => x.VaterArtikelId).HasColumnName("kVaterArtikel").IsOptional().HasColumnType("int");
            Property(x => x.IstVater).HasColumnName("nIstVater").IsRequired().HasColumnType("intbool");
            Property(x => x.IstMindestbestand).HasColumnName("nIstMindestbestand").IsRequired().HasColumnType("intbool");
            Property(x => x.Abnahmeintervall).HasColumnName("fAbnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.StuecklisteId).HasColumnName("kStueckliste").IsOptional().HasColumnType("int");
            Property(x => x.UPC).HasColumnName("cUPC").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.WarengruppeId).HasColumnName("kWarengruppe").IsOptional().HasColumnType("int");
            Property(x => x.EPID).HasColumnName("cEPID").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.HasMhd).HasColumnName("nMHD").IsRequired().HasColumnType("intbool");
            Property(x => x.IsChargenArtikel).HasColumnName("nCharge").IsRequired().HasColumnType("intbool");
            Property(x => x.NichtBestellbar).HasColumnName("nNichtBestellbar").IsRequired().HasColumnType("intbool");
            Property(x => x.AmazonVK).HasColumnName("fAmazonVK").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // tinyint columns such as nPufferTyp and nEbayAbgleich hold only 0 to 255, so larger
            // or negative values cannot be stored in them.
            Property(x => x.PufferTyp).HasColumnName("nPufferTyp").IsOptional().HasColumnType("tinyint");
            Property(x => x.Puffer).HasColumnName("nPuffer").IsRequired().HasColumnType("int");
            Property(x => x.ProzentualePreisStaffelAktiv).HasColumnName("nProzentualePreisStaffelAktiv").IsRequired().HasColumnType("intbool");
            Property(x => x.SeriennummernVerfolgung).HasColumnName("nSeriennummernVerfolgung").IsRequired().HasColumnType("intbool");
            Property(x => x.HerstellerId).HasColumnName("kHersteller").IsOptional().HasColumnType("int");
            Property(x => x.LieferStatusId).HasColumnName("kLieferStatus").IsOptional().HasColumnType("int");
            Property(x => x.MassEinheitId).HasColumnName("kMassEinheit").IsOptional().HasColumnType("int");
            Property(x => x.MassMenge).HasColumnName("fMassMenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.GrundpreisEinheitId).HasColumnName("kGrundPreisEinheit").IsOptional().HasColumnType("int");
            Property(x => x.GrundpreisMenge).HasColumnName("fGrundpreisMenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Breite).HasColumnName("fBreite").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Hoehe).HasColumnName("fHoehe").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Laenge).HasColumnName("fLaenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.VpeEinheitId).HasColumnName("kVPEEinheit").IsOptional().HasColumnType("int");
            Property(x => x.LiefertageWennAusverkauft).HasColumnName("nLiefertageWennAusverkauft").IsOptional().HasColumnType("int");
            Property(x => x.VerkaufsEinheitId).HasColumnName("kVerkaufsEinheit").IsOptional().HasColumnType("int");
            Property(x => x.ZulaufVerfuegbarAm).HasColumnName("dZulaufVerfuegbarAm").IsOptional().HasColumnType("datetime");
            Property(x => x.AutomatischeLiefertageberechnung).HasColumnName("nAutomatischeLiefertageberechnung").IsRequired().HasColumnType("intbool");
            Property(x => x.Bearbeitungszeit).HasColumnName("nBearbeitungszeit").IsOptional().HasColumnType("int");
            Property(x => x.LetzerEkNetto).HasColumnName("fLetzterEK").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.LetzerEk).HasColumnName("dLetzterEK").IsOptional().HasColumnType("datetime");
            Property(x => x.BenutzerLetzteAendgerungId).HasColumnName("kBenutzerLetzteAenderung").IsOptional().HasColumnType("int");
            Property(x => x.ZulaufVerfuegbarMenge).HasColumnName("nZulaufVerfuegbarMenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.NeuImSortiment).HasColumnName("dNeuImSortiment").IsOptional().HasColumnType("datetime");
            Property(x => x.EbayAbgleich).HasColumnName("nEbayAbgleich").IsRequired().HasColumnType("tinyint");
            Property(x => x.StateId).HasColumnName("kZustand").IsOptional().HasColumnType("int");
            Property(x => x.AmazonFNSKU).HasColumnName("cAmazonFNSKU").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.Jfsku).HasColumnName("cJfsku").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.PaketlaufzeitMin).HasColumnName("nPaketlaufzeitMin").IsOptional().HasColumnType("int");
            Property(x => x.PaketlaufzeitMax).HasColumnName("nPaketlaufzeitMax").IsOptional().HasColumnType("int");
            // IsRowVersion makes bRowversion a concurrency token. EF adds its original value to
            // the WHERE clause of each UPDATE and DELETE for a Product. If another writer changed
            // the row meanwhile, no row matches and SaveChanges throws
            // DbUpdateConcurrencyException. Computed means EF never writes the column and reloads
            // the new 8-byte value after each insert or update.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // InitializePartial is called only here, after all scalar columns are mapped, so both
            // constructors end up with the same navigation mappings.
            InitializePartial();
        }

        /// <summary>
        /// Each relationship's required or optional setting matches its foreign key column mapped
        /// above. Steuerklasse is HasRequired with a required kSteuerklasse, and every HasOptional
        /// relationship that names a key uses an optional int column. Changing one of these sides
        /// means changing the other along with it.
        /// </summary>
        private void InitializePartial()
        {
            // Navigation properties
            HasMany(x => x.Attributes).WithRequired(x => x.Product).HasForeignKey(x => x.ArtikelId);
            // WithMany() without an argument declares no collection on the other side, so this
            // relationship is navigable only from Product. The other WithMany() relationships
            // below follow the same rule.
            HasRequired(x => x.Steuerklasse).WithMany().HasForeignKey(x => x.SteuerklasseId);
            // Since WarengruppeId is optional, a product with no commodity group saves with
            // kWarengruppe set to NULL.
            HasOptional(x => x.CommodityGroup).WithMany().HasForeignKey(x => x.WarengruppeId);
            HasOptional(x => x.Hersteller).WithMany().HasForeignKey(x => x.HerstellerId);
            // Like Attributes above, CategoryProducts rows carry the product's key in their own
            // ArtikelId, and WithRequired means none of them can exist without a product.
            HasMany(x => x.CategoryProducts).WithRequired(x => x.Product).HasForeignKey(x => x.ArtikelId);
            HasOptional(x => x.VpeEinheit).WithMany().HasForeignKey(x => x.VpeEinheitId);
            HasOptional(x => x.VerkaufsEinheit).WithMany().HasForeignKey(x => x.VerkaufsEinheitId);
            HasOptional(x => x.BenutzerLetzteAenderung).WithMany().HasForeignKey(x => x.BenutzerLetzteAendgerungId);
            // Sprachen and Abnahme point back through a property named Artikel rather than
            // Product, each via ArtikelId.
            HasMany(x => x.Sprachen).WithRequired(x => x.Artikel).HasForeignKey(x => x.ArtikelId);
            // No foreign key is named, so EF treats this as one-to-zero-or-one on shared primary
            // keys. The WarehouseStock row's key doubles as its reference to kArtikel, and a
            // product may have no stock row at all.
            HasOptional(x => x.WarehouseStock).WithRequired();
            HasMany(x => x.Abnahme).WithRequired(x => x.Artikel).HasForeignKey(x => x.ArtikelId);
            HasOptional(x => x.MassEinheit).WithMany().HasForeignKey(x => x.MassEinheitId);
        }
    }
}
