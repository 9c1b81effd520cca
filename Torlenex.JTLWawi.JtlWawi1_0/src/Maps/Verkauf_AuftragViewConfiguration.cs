/*
 * Maps the Verkauf_AuftragView entity onto the database view vAuftrag for Entity Framework 6,
 * under a schema that defaults to "Verkauf". The constructor picks the table name, then declares a
 * composite key, then maps each property to its column with a type, size, precision and
 * nullability. The key is made of the 26 properties mapped with IsRequired below, and only those.
 * EF uses these mappings when it builds its model and when it reads rows from the view.
 */
using System;

using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// EF6 picks up this configuration only once it is added to a model builder's configurations,
    /// and that code is outside this file.
    /// </summary>
    public class Verkauf_AuftragViewConfiguration: EntityTypeConfiguration<Verkauf_AuftragView>
    {
        /// <summary>
        /// Chains to the schema constructor with "Verkauf", so both constructors build the same
        /// mapping.
        /// </summary>
        public Verkauf_AuftragViewConfiguration()
			: this("Verkauf")
        { }

        public Verkauf_AuftragViewConfiguration(string schema)
        {
            // Plain string concatenation, so the default gives "Verkauf.vAuftrag", and a null
            // schema gives ".vAuftrag".
            ToTable(schema + ".vAuftrag");
            // The key lists every non-nullable column and none of the optional ones. EF treats
            // rows that agree on all 26 values as one entity, and a change to any of them,
            // including the row version, gives the row a new identity.
            HasKey(x => new { x.AuftragId, x.BenutzerId, x.AuftragsNr, x.Type, x.Erstellt, x.Beschreibung, x.Faktor, x.FirmaHistoryId, x.SpracheId, x.Verwendungszweck, x.HatUpload, x.ZusatzGewicht, x.VersandlandWaehrung, x.VersandlandWaehrungFaktor, x.Storno, x.KomplettAusgeliefert, x.LieferPrioritaet, x.PremiumVersand, x.IstExterneRechnung, x.IstReadOnly, x.Archiv, x.Reserviert, x.AuftragStatus, x.Rowversion, x.Finanzierungskosten, x.Pending });

            // Properties
            this.Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int");
            this.Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            // IsOptional lets the column hold NULL, so the property must accept null. The same
            // holds for every other IsOptional mapping here.
            this.Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
            // HasMaxLength(50) sets the limit that EF validation checks before saving and that the
            // model records for the nvarchar column.
            this.Property(x => x.AuftragsNr).HasColumnName(@"cAuftragsNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // A tinyint column maps to a byte property in EF6. The same applies to Beschreibung,
            // IstExterneRechnung, IstReadOnly and AuftragStatus.
            this.Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime");
            this.Property(x => x.ShopauftragId).HasColumnName(@"kShopauftrag").IsOptional().HasColumnType("int");
            this.Property(x => x.Beschreibung).HasColumnName(@"nBeschreibung").IsRequired().HasColumnType("tinyint");
            // IsFixedLength with IsUnicode(false) describes a non-Unicode char(1). Shorter values
            // come back padded with spaces to one character.
            this.Property(x => x.Inet).HasColumnName(@"cInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // Same fixed-width non-Unicode shape as cInet but three characters long, and nullable.
            this.Property(x => x.Waehrung).HasColumnName(@"cWaehrung").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            // Precision 25 with scale 13 allows 12 digits before the decimal point and 13 after.
            // For example, 123456789012.1234567890123 fits, but a value with 13 integer digits
            // does not.
            this.Property(x => x.Faktor).HasColumnName(@"fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.ShopId).HasColumnName(@"kShop").IsOptional().HasColumnType("int");
            this.Property(x => x.FirmaHistoryId).HasColumnName(@"kFirmaHistory").IsRequired().HasColumnType("int");
            this.Property(x => x.PlattformId).HasColumnName(@"kPlattform").IsOptional().HasColumnType("int");
            this.Property(x => x.SpracheId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int");
            this.Property(x => x.ExterneAuftragsnummer).HasColumnName(@"cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            this.Property(x => x.Steuereinstellung).HasColumnName(@"nSteuereinstellung").IsOptional().HasColumnType("int");
            this.Property(x => x.EbayUsername).HasColumnName(@"cEbayUsername").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Verwendungszweck).HasColumnName(@"cVerwendungszweck").IsRequired().HasColumnType("nvarchar").HasMaxLength(1000);
            this.Property(x => x.ShopZahlungsmodul).HasColumnName(@"cShopZahlungsmodul").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // A bit column maps to a bool property. The same is true of Storno, PremiumVersand,
            // Archiv, Reserviert and Pending.
            this.Property(x => x.HatUpload).HasColumnName(@"nHatUpload").IsRequired().HasColumnType("bit");
            this.Property(x => x.ZusatzGewicht).HasColumnName(@"fZusatzGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.VersandlandIso).HasColumnName(@"cVersandlandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            this.Property(x => x.VersandlandBundeslandKuerzel).HasColumnName(@"cVersandlandBundeslandKuerzel").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            // Unlike cWaehrung, this currency column is required and belongs to the key, though
            // both have the same fixed char(3) shape.
            this.Property(x => x.VersandlandWaehrung).HasColumnName(@"cVersandlandWaehrung").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            this.Property(x => x.VersandlandWaehrungFaktor).HasColumnName(@"fVersandlandWaehrungFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.VersandArtId).HasColumnName(@"kVersandArt").IsOptional().HasColumnType("int");
            this.Property(x => x.ZahlungszielTage).HasColumnName(@"nZahlungszielTage").IsOptional().HasColumnType("int");
            this.Property(x => x.VoraussichtlichesLieferdatum).HasColumnName(@"dVoraussichtlichesLieferdatum").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Auslieferdatum).HasColumnName(@"dAuslieferdatum").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Skonto).HasColumnName(@"fSkonto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.SkontoTage).HasColumnName(@"nSkontoTage").IsOptional().HasColumnType("int");
            this.Property(x => x.VorgangsstatusId).HasColumnName(@"kVorgangsstatus").IsOptional().HasColumnType("int");
            this.Property(x => x.Storno).HasColumnName(@"nStorno").IsRequired().HasColumnType("bit");
            // Stored as int rather than bit, so the property holds an integer and not a bool.
            this.Property(x => x.KomplettAusgeliefert).HasColumnName(@"nKomplettAusgeliefert").IsRequired().HasColumnType("int");
            this.Property(x => x.LieferPrioritaet).HasColumnName(@"nLieferPrioritaet").IsRequired().HasColumnType("int");
            this.Property(x => x.PremiumVersand).HasColumnName(@"nPremiumVersand").IsRequired().HasColumnType("bit");
            this.Property(x => x.RueckhaltegrundId).HasColumnName(@"kRueckhaltegrund").IsOptional().HasColumnType("int");
            this.Property(x => x.ZahlungsartId).HasColumnName(@"kZahlungsart").IsOptional().HasColumnType("int");
            this.Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsOptional().HasColumnType("int");
            this.Property(x => x.IstExterneRechnung).HasColumnName(@"nIstExterneRechnung").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.IstReadOnly).HasColumnName(@"nIstReadOnly").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.MaxLiefertage).HasColumnName(@"nMaxLiefertage").IsOptional().HasColumnType("int");
            this.Property(x => x.OutboundId).HasColumnName(@"cOutboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.FulfillmentLieferantId).HasColumnName(@"kFulfillmentLieferant").IsOptional().HasColumnType("int");
            this.Property(x => x.UstId).HasColumnName(@"cUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(25);
            this.Property(x => x.Archiv).HasColumnName(@"nArchiv").IsRequired().HasColumnType("bit");
            this.Property(x => x.Reserviert).HasColumnName(@"nReserviert").IsRequired().HasColumnType("bit");
            this.Property(x => x.Debitorennr).HasColumnName(@"nDebitorennr").IsOptional().HasColumnType("int");
            this.Property(x => x.AuftragStatus).HasColumnName(@"nAuftragStatus").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.KundenAuftragsnummer).HasColumnName(@"cKundenAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(250);
            this.Property(x => x.AmazonServiceLevel).HasColumnName(@"cAmazonServiceLevel").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // The timestamp column is marked as the row version, so EF uses it as a concurrency
            // token in update and delete conditions. It is also database computed, so EF never
            // writes it and reads it back after saving. Since it also sits in the key, every save
            // that changes it changes the entity's key.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            this.Property(x => x.ExternesErstelldatum).HasColumnName(@"dExternesErstelldatum").IsOptional().HasColumnType("datetime");
            this.Property(x => x.FarbeId).HasColumnName(@"kFarbe").IsOptional().HasColumnType("int");
            // Same decimal(25,13) shape as fFaktor, and it is required, so it is part of the key.
            this.Property(x => x.Finanzierungskosten).HasColumnName(@"fFinanzierungskosten").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.AuftragQuelleId).HasColumnName(@"kAuftragQuelle").IsOptional().HasColumnType("int");
            this.Property(x => x.AuftragQuelleAktion).HasColumnName(@"nAuftragQuelleAktion").IsOptional().HasColumnType("int");
            this.Property(x => x.ArtikelKartonId).HasColumnName(@"kArtikelKarton").IsOptional().HasColumnType("int");
            this.Property(x => x.KundenNr).HasColumnName(@"cKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.KundengruppeId).HasColumnName(@"kKundengruppe").IsOptional().HasColumnType("int");
            this.Property(x => x.ErstelltWawi).HasColumnName(@"dErstelltWawi").IsOptional().HasColumnType("datetime");
            this.Property(x => x.AmazonUserId).HasColumnName(@"kAmazonUser").IsOptional().HasColumnType("int");
            this.Property(x => x.KundeUstId).HasColumnName(@"cKundeUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            // The last required column, and it closes the key list declared above.
            this.Property(x => x.Pending).HasColumnName(@"nPending").IsRequired().HasColumnType("bit");
        }
    }
}
