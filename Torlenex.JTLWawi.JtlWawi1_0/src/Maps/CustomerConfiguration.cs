/*
 * Maps the Customer entity onto the tkunde table for Entity Framework's code-first model. The
 * constructor sets the table, the key, each column's name, type, nullability, length and
 * precision, and then calls InitializePartial to add the relationships. By default the table is in
 * the "dbo" schema. The 8-byte Rowversion column serves as the optimistic concurrency token for
 * updates and deletes.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class CustomerConfiguration : EntityTypeConfiguration<Customer>
    {
        /// <summary>
        /// Delegates with "dbo", so the table resolves to dbo.tkunde.
        /// </summary>
        public CustomerConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The schema is joined to the table name by plain concatenation, so passing "archiv" maps
        /// the entity to archiv.tkunde.
        /// </summary>
        public CustomerConfiguration(string schema)
        {
            ToTable(schema + ".tkunde");
            HasKey(x => x.KundeId);

            // Identity means the database assigns KundeId on insert and Entity Framework reads the
            // value back after SaveChanges, so any value set before the insert is not stored.
            Property(x => x.KundeId).HasColumnName("kKunde").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.InetKundenId).HasColumnName("kInetKunde").IsOptional().HasColumnType("int");
            Property(x => x.KundenKategorieId).HasColumnName("kKundenKategorie").IsOptional().HasColumnType("int");
            Property(x => x.Kundennummer).HasColumnName("cKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
            // With precision 25 and scale 13, a discount can have up to 12 digits before the
            // decimal point and 13 after it.
            Property(x => x.Rabatt).HasColumnName("fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // IsRequired marks the column NOT NULL in the model. "charbool" and "intbool" are
            // passed as column type names exactly as written.
            Property(x => x.Newsletter).HasColumnName("cNewsletter").IsRequired().HasColumnType("charbool");
            Property(x => x.EbayName).HasColumnName("cEbayName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BuyerId).HasColumnName("kBuyer").IsOptional().HasColumnType("int");
            // The birthday is stored as text, not as a date, and is limited to 10 characters. A
            // value such as "1990-05-17" uses all ten.
            Property(x => x.Geburtstag).HasColumnName("cGeburtstag").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.Www).HasColumnName("cWWW").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Sperre).HasColumnName("cSperre").IsRequired().HasColumnType("charbool");
            Property(x => x.KundengruppenId).HasColumnName("kKundenGruppe").IsOptional().HasColumnType("int");
            Property(x => x.Zahlungsziel).HasColumnName("nZahlungsziel").IsOptional().HasColumnType("int");
            Property(x => x.SprachId).HasColumnName("kSprache").IsOptional().HasColumnType("int");
            Property(x => x.Herkunft).HasColumnName("cHerkunft").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KassenKunde).HasColumnName("cKassenKunde").IsRequired().HasColumnType("charbool");
            Property(x => x.HandelsregisterNummer).HasColumnName("cHRNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ZahlungsartId).HasColumnName("kZahlungsart").IsOptional().HasColumnType("int");
            Property(x => x.Debitorennr).HasColumnName("nDebitorennr").IsOptional().HasColumnType("int");
            Property(x => x.SteuerNr).HasColumnName("cSteuerNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Kreditlimit).HasColumnName("nKreditlimit").IsOptional().HasColumnType("int");
            Property(x => x.KundenDrucktextId).HasColumnName("kKundenDrucktext").IsOptional().HasColumnType("int");
            Property(x => x.Mahnstopp).HasColumnName("nMahnstopp").IsRequired().HasColumnType("intbool");
            Property(x => x.Mahnrhythmus).HasColumnName("nMahnrhythmus").IsRequired().HasColumnType("int");
            // A tinyint column holds only 0 to 255, so every FirmaId must fall within that range.
            Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("tinyint");
            Property(x => x.Provision).HasColumnName("fProvision").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Vertreter).HasColumnName("nVertreter").IsRequired().HasColumnType("intbool");
            Property(x => x.Skonto).HasColumnName("fSkonto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.SkontoInTagen).HasColumnName("nSkontoInTagen").IsRequired().HasColumnType("int");
            // IsRowVersion adds the original value of this column to the WHERE clause of every
            // UPDATE and DELETE. If another writer has changed the row in the meantime, no row
            // matches and SaveChanges throws DbUpdateConcurrencyException. Computed means the
            // database sets the value and Entity Framework reloads it after each save.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Runs after the scalar mappings, so every foreign key property used below already has
            // its column mapped.
            InitializePartial();
        }

        /// <summary>
        /// Configures the customer's navigations. Each foreign key is a nullable Id property
        /// declared above, so a customer can exist without a category, group, language, payment
        /// type or print text.
        /// </summary>
        private void InitializePartial()
        {
            // WithOptional lets an address exist without a customer. Its KundeId links it to at
            // most one customer, and each customer's Adressen collection holds all such addresses.
            HasMany(x => x.Adressen).WithOptional(x => x.Kunde).HasForeignKey(x => x.KundeId);
            // WithMany() has no inverse navigation, so many customers can share one print text
            // while the print text entity has no collection of customers. A null KundenDrucktextId
            // means the customer has no print text.
            HasOptional(x => x.KundenDrucktext).WithMany().HasForeignKey(x => x.KundenDrucktextId);
            // Uses the same optional one-to-many pattern as Adressen, linking contact persons back
            // to the customer through their KundeId.
            HasMany(x => x.Ansprechpartner).WithOptional(x => x.Kunde).HasForeignKey(x => x.KundeId);
            // This and the following lookups (category, group, language) follow the print text
            // pattern: optional, shared and one-directional.
            HasOptional(x => x.ZahlungsArt).WithMany().HasForeignKey(x => x.ZahlungsartId);
            HasOptional(x => x.KundenKategorie).WithMany().HasForeignKey(x => x.KundenKategorieId);
            HasOptional(x => x.Kundengruppe).WithMany().HasForeignKey(x => x.KundengruppenId);
            HasOptional(x => x.Sprache).WithMany().HasForeignKey(x => x.SprachId);
        }
    }
}
