/*
 * Tells Entity Framework 6 how the Supplier entity maps onto the tlieferant table. The constructor
 * first fixes the table and key, then gives each property its column name, store type, nullability
 * and length. It ends by calling InitializePartial, which adds the foreign-key relationships to
 * country, company, warehouse and contact rows. The schema is a constructor argument so the same
 * mapping can target a schema other than dbo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Fluent mapping for Supplier; EF applies it when the model is built, so any column name or
    /// type here must match the existing table exactly.
    /// </summary>
    public class SupplierConfiguration : EntityTypeConfiguration<Entities.Supplier>
    {
        /// <summary>
        /// Chains to the schema constructor, so the table resolves to dbo.tlieferant.
        /// </summary>
        public SupplierConfiguration() : this("dbo")
        {
        }

        /// <summary>
        /// The schema is joined to the table name with a dot and not checked; passing "sales" maps
        /// the entity to sales.tlieferant.
        /// </summary>
        public SupplierConfiguration(string schema)
        {
            this.ToTable(schema + ".tlieferant");
            // The key LieferantId is the identity column kLieferant, so inserts leave it to the
            // database and EF reads the generated value back.
            this.HasKey(x => x.LieferantId);

            // Properties
            this.Property(x => x.LieferantId).HasColumnName(@"kLieferant").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // The property name CustomerNumberAtSupplier and the column cLiefNr differ, so queries
            // use the property while SQL sees cLiefNr.
            this.Property(x => x.CustomerNumberAtSupplier).HasColumnName(@"cLiefNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            this.Property(x => x.Firma).HasColumnName(@"cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Kontakt).HasColumnName(@"cKontakt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            this.Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Land).HasColumnName(@"cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.TelZentralle).HasColumnName(@"cTelZentralle").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.TelDurchwahl).HasColumnName(@"cTelDurchwahl").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.EMail).HasColumnName(@"cEMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Www).HasColumnName(@"cWWW").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Anmerkung has no HasMaxLength, unlike its neighbours, so its length is left to EF's
            // default for nvarchar.
            this.Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsRequired().HasColumnType("charbool");
            this.Property(x => x.UstId).HasColumnName(@"cUstid").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            // Iso is also the foreign key to Country in InitializePartial, so its type and length
            // must stay compatible with Country's key.
            this.Property(x => x.Iso).HasColumnName(@"cISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            this.Property(x => x.SprachId).HasColumnName(@"kSprache").IsOptional().HasColumnType("int");
            this.Property(x => x.Status).HasColumnName(@"cStatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // LieferantNummer is a separate text field in cLieferantID; it is not the integer key
            // kLieferant.
            this.Property(x => x.LieferantNummer).HasColumnName(@"cLieferantID").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            this.Property(x => x.Kreditorennr).HasColumnName(@"nKreditorennr").IsOptional().HasColumnType("int");
            this.Property(x => x.WaehrungIso).HasColumnName(@"cWaehrungISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            this.Property(x => x.VStFrei).HasColumnName(@"nVSTFrei").IsRequired().HasColumnType("intbool");
            this.Property(x => x.ExterneDatenUrl).HasColumnName(@"cExterneDatenUrl").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Dropshipping).HasColumnName(@"nDropshipping").IsRequired().HasColumnType("intbool");
            this.Property(x => x.Lieferzeit).HasColumnName(@"nLieferzeit").IsOptional().HasColumnType("int");
            this.Property(x => x.Zahlungsziel).HasColumnName(@"nZahlungsziel").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 allows 13 digits after the point and at most 12 before
            // it, so 123456789012.5 fits but 1234567890123 does not.
            this.Property(x => x.Skonto).HasColumnName(@"fSkonto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Mindestbestellwert).HasColumnName(@"fMindestbestellwert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Mindermengenzuschlag).HasColumnName(@"fMindermengenzuschlag").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Frachtkosten).HasColumnName(@"fFrachtkosten").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.VersandfreiAb).HasColumnName(@"fVersandfreiAb").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.HinweisLieferbedingung).HasColumnName(@"cHinweisLieferbedingung").IsOptional().HasColumnType("nvarchar").HasMaxLength(1000);
            this.Property(x => x.FirmenZusatz).HasColumnName(@"cFirmenZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Adresszusatz).HasColumnName(@"cAdresszusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Bundesland).HasColumnName(@"cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.SkontoTage).HasColumnName(@"nSkontoTage").IsOptional().HasColumnType("int");
            this.Property(x => x.StaffelPreisProBestellung).HasColumnName(@"nStaffelPreisProBestellung").IsRequired().HasColumnType("intbool");
            this.Property(x => x.KeineEinkaufsliste).HasColumnName(@"nKeineEinkaufsliste").IsRequired().HasColumnType("intbool");
            this.Property(x => x.Anrede).HasColumnName(@"cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.Vorname).HasColumnName(@"cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(126);
            this.Property(x => x.Nachname).HasColumnName(@"cNachname").IsOptional().HasColumnType("nvarchar").HasMaxLength(126);
            this.Property(x => x.DropshippingBeiNachnahme).HasColumnName(@"nDropshippingBeiNachnahme").IsRequired().HasColumnType("intbool");
            // StandardFirmaId and StandardLagerId are required because InitializePartial uses them
            // as foreign keys of required relationships, so each supplier must point at existing
            // rows.
            this.Property(x => x.StandardFirmaId).HasColumnName(@"nStandardFirma").IsRequired().HasColumnType("int");
            this.Property(x => x.StandardLagerId).HasColumnName(@"nStandardLager").IsRequired().HasColumnType("int");
            this.Property(x => x.MwStFreiposition).HasColumnName(@"fMwStFreiposition").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.DropshippingFreipositionen).HasColumnName(@"nDropshippingFreipositionen").IsRequired().HasColumnType("intbool");
            this.Property(x => x.JtlFulfillment).HasColumnName(@"nJtlFulfillment").IsRequired().HasColumnType("intbool");
            // Marked as row version, this column joins the WHERE clause of EF updates and deletes.
            // If another writer changed the row first, SaveChanges throws a
            // DbUpdateConcurrencyException. Computed means EF never writes the value and reads it
            // back after each save.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            this.Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("int");
            
            // Runs after all property mappings, so the foreign-key properties it names already
            // have their columns and types.
            InitializePartial();
        }

        /// <summary>
        /// Adds relationships only; the keys they use are mapped as plain properties in the
        /// constructor.
        /// </summary>
        private void InitializePartial()
        {
            // Relationships
            this.HasOptional(t => t.Country)
                .WithMany()
                .HasForeignKey(t => t.Iso);
            // Required with WithMany() and no inverse navigation, so the company entity needs no
            // collection of suppliers.
            this.HasRequired(t => t.StandardFirma)
                .WithMany()
                .HasForeignKey(t => t.StandardFirmaId);
            this.HasRequired(t => t.StandardLager)
                .WithMany()
                .HasForeignKey(t => t.StandardLagerId);
            // Each contact must belong to exactly one supplier, and the contact's LieferantId
            // holds this supplier's kLieferant value.
            this.HasMany(t => t.Ansprechpartner)
                .WithRequired(t => t.Lieferant)
                .HasForeignKey(t => t.LieferantId);
        }
    }
}
