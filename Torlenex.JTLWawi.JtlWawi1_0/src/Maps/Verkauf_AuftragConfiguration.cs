/*
 * Maps the Verkauf_Auftrag entity onto a sales order table for Entity Framework 6 code-first,
 * using the fluent EntityTypeConfiguration API. The constructor does all the work in one pass: it
 * names the table, sets the identity key, and gives every property its column name, SQL type,
 * length or precision and nullability. It then marks a row-version column for optimistic
 * concurrency, wires five foreign-key relationships and maps a many-to-many link to invoices
 * through a join table. An instance takes effect only once it has been added to a model builder's
 * configurations, before the model is built.
 */
using System.Data.Entity.ModelConfiguration;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using System.Runtime.CompilerServices;
using System.Data.Entity;
using System.Data.SqlClient;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
public class Verkauf_AuftragConfiguration : EntityTypeConfiguration<Verkauf_Auftrag> {
    /// <summary>
    /// Delegates to the schema constructor with "Verkauf", so the default table is
    /// Verkauf.tAuftrag.
    /// </summary>
    public Verkauf_AuftragConfiguration() : this("Verkauf") {
    }

    /// <summary>
    /// The schema argument is prefixed to the table name, so passing "Test" maps the entity to
    /// Test.tAuftrag. The join table configured further down keeps its own fixed schema either way.
    /// </summary>
    public Verkauf_AuftragConfiguration(string schema) {

        // EF6 splits a dotted name into schema and table, so "Verkauf.tAuftrag" becomes schema
        // Verkauf and table tAuftrag.
        this.ToTable(schema + ".tAuftrag");
        this.HasKey(x => x.AuftragId);
        // With Identity the database assigns kAuftrag. EF leaves the column out of the INSERT and
        // reads the generated value back into AuftragId after SaveChanges.
        this.Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
        this.Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
        this.Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
        // A required nvarchar(50) column. EF6 validation rejects a null value or one longer than
        // 50 characters before any SQL is sent.
        this.Property(x => x.AuftragsNr).HasColumnName("cAuftragsNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
        // A tinyint column needs a byte property in EF6. Any other CLR type makes the model fail
        // when it is built.
        this.Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
        this.Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
        this.Property(x => x.ShopauftragId).HasColumnName("kShopauftrag").IsOptional().HasColumnType("int");
        this.Property(x => x.Beschreibung).HasColumnName("nBeschreibung").IsRequired().HasColumnType("tinyint");
        // Fixed-length, non-Unicode char(1). Being fixed length, SQL Server pads any shorter
        // stored value with trailing spaces.
        this.Property(x => x.Inet).HasColumnName("cInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
        this.Property(x => x.Waehrung).HasColumnName("cWaehrung").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
        // decimal(25,13) keeps 13 digits after the point and 12 before it. A factor of
        // 1.0850000000000 fits, while a value of 10^12 or more does not.
        this.Property(x => x.Faktor).HasColumnName("fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        this.Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
        this.Property(x => x.FirmaHistoryId).HasColumnName("kFirmaHistory").IsRequired().HasColumnType("int");
        this.Property(x => x.PlattformId).HasColumnName("kPlattform").IsOptional().HasColumnType("int");
        this.Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
        this.Property(x => x.ExterneAuftragsnummer).HasColumnName("cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
        this.Property(x => x.Steuereinstellung).HasColumnName("nSteuereinstellung").IsOptional().HasColumnType("int");
        this.Property(x => x.EbayUsername).HasColumnName("cEbayUsername").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        this.Property(x => x.ShopZahlungsmodul).HasColumnName("cShopZahlungsmodul").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        // A bit column pairs with a bool property. Because it is required, the property cannot be
        // nullable.
        this.Property(x => x.HatUpload).HasColumnName("nHatUpload").IsRequired().HasColumnType("bit");
        this.Property(x => x.ZusatzGewicht).HasColumnName("fZusatzGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        this.Property(x => x.VersandlandIso).HasColumnName("cVersandlandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
        this.Property(x => x.VersandlandBundeslandKuerzel).HasColumnName("cVersandlandBundeslandKuerzel").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
        // Unlike Waehrung above, this shipping-country currency code is required, so it must
        // always be set before saving.
        this.Property(x => x.VersandlandWaehrung).HasColumnName("cVersandlandWaehrung").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
        this.Property(x => x.VersandlandWaehrungFaktor).HasColumnName("fVersandlandWaehrungFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        this.Property(x => x.VersandArtId).HasColumnName("kVersandArt").IsOptional().HasColumnType("int");
        this.Property(x => x.ZahlungszielTage).HasColumnName("nZahlungszielTage").IsOptional().HasColumnType("int");
        this.Property(x => x.VoraussichtlichesLieferdatum).HasColumnName("dVoraussichtlichesLieferdatum").IsOptional().HasColumnType("datetime");
        this.Property(x => x.Auslieferdatum).HasColumnName("dAuslieferdatum").IsOptional().HasColumnType("datetime");
        this.Property(x => x.Skonto).HasColumnName("fSkonto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        this.Property(x => x.SkontoTage).HasColumnName("nSkontoTage").IsOptional().HasColumnType("int");
        this.Property(x => x.VorgangsstatusId).HasColumnName("kVorgangsstatus").IsOptional().HasColumnType("int");
        this.Property(x => x.Storno).HasColumnName("nStorno").IsRequired().HasColumnType("bit");
        this.Property(x => x.KomplettAusgeliefert).HasColumnName("nKomplettAusgeliefert").IsRequired().HasColumnType("int");
        this.Property(x => x.LieferPrioritaet).HasColumnName("nLieferPrioritaet").IsRequired().HasColumnType("int");
        this.Property(x => x.PremiumVersand).HasColumnName("nPremiumVersand").IsRequired().HasColumnType("bit");
        this.Property(x => x.RueckhaltegrundId).HasColumnName("kRueckhaltegrund").IsOptional().HasColumnType("int");
        this.Property(x => x.ZahlungsartId).HasColumnName("kZahlungsart").IsOptional().HasColumnType("int");
        this.Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsOptional().HasColumnType("int");
        // These flags are stored as tinyint, not bit, so their properties are bytes that can hold
        // values beyond 0 and 1.
        this.Property(x => x.IstExterneRechnung).HasColumnName("nIstExterneRechnung").IsRequired().HasColumnType("tinyint");
        this.Property(x => x.IstReadOnly).HasColumnName("nIstReadOnly").IsRequired().HasColumnType("tinyint");
        this.Property(x => x.MaxLiefertage).HasColumnName("nMaxLiefertage").IsOptional().HasColumnType("int");
        this.Property(x => x.OutboundId).HasColumnName("cOutboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        this.Property(x => x.FulfillmentLieferantId).HasColumnName("kFulfillmentLieferant").IsOptional().HasColumnType("int");
        this.Property(x => x.UstId).HasColumnName("cUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(25);
        this.Property(x => x.Archiv).HasColumnName("nArchiv").IsRequired().HasColumnType("bit");
        this.Property(x => x.Reserviert).HasColumnName("nReserviert").IsRequired().HasColumnType("bit");
        this.Property(x => x.Debitorennr).HasColumnName("nDebitorennr").IsOptional().HasColumnType("int");
        this.Property(x => x.AuftragStatus).HasColumnName("nAuftragStatus").IsRequired().HasColumnType("tinyint");
        this.Property(x => x.KundenAuftragsnummer).HasColumnName("cKundenAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(250);
        this.Property(x => x.AmazonServiceLevel).HasColumnName("cAmazonServiceLevel").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
        this.Property(x => x.ExternesErstelldatum).HasColumnName("dExternesErstelldatum").IsOptional().HasColumnType("datetime");
        this.Property(x => x.FarbeId).HasColumnName("kFarbe").IsOptional().HasColumnType("int");
        this.Property(x => x.Finanzierungskosten).HasColumnName("fFinanzierungskosten").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        this.Property(x => x.AuftragQuelleId).HasColumnName("kAuftragQuelle").IsOptional().HasColumnType("int");
        this.Property(x => x.AuftragQuelleAktion).HasColumnName("nAuftragQuelleAktion").IsOptional().HasColumnType("int");
        this.Property(x => x.ArtikelKartonId).HasColumnName("kArtikelKarton").IsOptional().HasColumnType("int");
        // The timestamp column is computed by SQL Server on every write, and EF never sends a
        // value for it. As a row version, its original value is added to the WHERE clause of
        // updates and deletes. If another writer has changed the row in the meantime, no rows
        // match and SaveChanges throws DbUpdateConcurrencyException.
        this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        this.Property(x => x.KundenNr).HasColumnName("cKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
        this.Property(x => x.KundengruppeId).HasColumnName("kKundengruppe").IsOptional().HasColumnType("int");
        this.Property(x => x.ErstelltWawi).HasColumnName("dErstelltWawi").IsOptional().HasColumnType("datetime");
        this.Property(x => x.AuslieferungAb).HasColumnName("dAuslieferungAb").IsOptional().HasColumnType("datetime");
        this.Property(x => x.AmazonUserId).HasColumnName("kAmazonUser").IsOptional().HasColumnType("int");
        this.Property(x => x.KundeUstId).HasColumnName("cKundeUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
        this.Property(x => x.Pending).HasColumnName("nPending").IsRequired().HasColumnType("bit");
        // Required, unlike the optional Kunde key, so every order must carry the id of the user
        // who created it.
        this.Property(x => x.BenutzerErstelltId).HasColumnName("kBenutzerErstellt").IsRequired().HasColumnType("int");
        // Optional relationships use the nullable keys declared above. When KundeId is null, the
        // Customer navigation stays null, and each customer exposes its orders through
        // Verkauf_Auftrags.
        this.HasOptional(a => a.Customer).WithMany(b => b.Verkauf_Auftrags).HasForeignKey(c => c.KundeId);
        this.HasOptional(a => a.EfPlatform).WithMany(b => b.Verkauf_Auftrags).HasForeignKey(c => c.PlattformId);
        this.HasOptional(a => a.Farbe).WithMany(b => b.Verkauf_Auftrags).HasForeignKey(c => c.FarbeId);
        // Required relationships rely on the non-nullable SpracheId and FirmaHistoryId columns. An
        // order cannot be saved without a matching language row and company-history row.
        this.HasRequired(a => a.EfLanguage).WithMany(b => b.Verkauf_Auftrags).HasForeignKey(c => c.SpracheId);
        this.HasRequired(a => a.FirmaHistory).WithMany(b => b.Verkauf_Auftrags).HasForeignKey(c => c.FirmaHistoryId);
        // Orders and invoices link many-to-many with no entity class for the link. EF adds or
        // removes rows in the join table when either side's collection changes and the context
        // saves.
        this.HasMany(t => t.Rechnung_Rechnungs).WithMany(t => t.Verkauf_Auftrags).Map(m =>
            {
                // The join table's schema is written here literally as "Verkauf", so it does not
                // follow the schema passed to the constructor.
                m.ToTable("tAuftragRechnung", "Verkauf");
                // The left key refers back to this entity's kAuftrag, and the right key refers to
                // the invoice side's key.
                m.MapLeftKey("kAuftrag");
                m.MapRightKey("kRechnung");
            });

    }
}
}
