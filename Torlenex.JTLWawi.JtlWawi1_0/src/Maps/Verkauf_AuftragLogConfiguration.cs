/*
 * Maps the Verkauf_AuftragLog entity onto the tAuftrag_Log table for Entity Framework 6 Code
 * First. For each property it sets the column name, SQL type, length or precision, and whether the
 * column may hold NULL. The parameterless constructor forwards to the schema constructor with
 * "Verkauf", so the table is Verkauf.tAuftrag_Log unless another schema is passed. Entity
 * Framework applies these settings when the configuration is registered with the model builder and
 * the model is built.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// Verkauf.tAuftrag_Log
	public class Verkauf_AuftragLogConfiguration : EntityTypeConfiguration<Verkauf_AuftragLog>
	{
		/// <summary>
		/// Default used when no schema is given; it delegates all mapping to the schema overload.
		/// </summary>
		public Verkauf_AuftragLogConfiguration()
			: this("Verkauf")
		{
		}

		/// <summary>
		/// The schema is joined to the table name with a dot, so passing "Archiv" maps the entity
		/// to Archiv.tAuftrag_Log.
		/// </summary>
		public Verkauf_AuftragLogConfiguration(string schema)
		{
			ToTable(schema + ".tAuftrag_Log");
			// A single-column key, so Entity Framework tracks and updates each log row by
			// kAuftragLog alone.
			HasKey(x => x.AuftragLogId);

			// Identity means the database assigns the value on insert; Entity Framework leaves it
			// out of the INSERT and reads the generated number back into the entity after saving.
			Property(x => x.AuftragLogId).HasColumnName("kAuftragLog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
// IsOptional makes the column nullable, so a log row may carry no user-log reference.
Property(x => x.BenutzerLogId).HasColumnName("kBenutzerLog").IsOptional().HasColumnType("int");
			// The column is datetime rather than datetime2, so values must fall within SQL
			// Server's datetime range; an unset DateTime (year 1) makes the save fail.
			Property(x => x.Log).HasColumnName("dLog").IsRequired().HasColumnType("datetime");
Property(x => x.ActionLog).HasColumnName("nActionLog").IsRequired().HasColumnType("int");
			Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
			// Required with a maximum of 50 characters, so Entity Framework validation rejects a
			// null or a 51-character order number before anything is sent to the database.
			Property(x => x.AuftragsNr).HasColumnName("cAuftragsNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
			// tinyint holds 0 to 255 and corresponds to a byte property.
			Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
			Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
Property(x => x.ShopauftragId).HasColumnName("kShopauftrag").IsOptional().HasColumnType("int");
			Property(x => x.Beschreibung).HasColumnName("nBeschreibung").IsRequired().HasColumnType("tinyint");
			// A fixed-length, non-Unicode char(1) column that holds exactly one single-byte
			// character.
			Property(x => x.Inet).HasColumnName("cInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
// char(3) is fixed length, so SQL Server pads a shorter value with spaces; "EU" is read back as
// "EU ".
Property(x => x.Waehrung).HasColumnName("cWaehrung").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
			// decimal(25,13) keeps 13 digits after the point and 12 before it, so 1.0825 is stored
			// as 1.0825000000000.
			Property(x => x.Faktor).HasColumnName("fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
Property(x => x.FirmaHistoryId).HasColumnName("kFirmaHistory").IsRequired().HasColumnType("int");
Property(x => x.PlattformId).HasColumnName("kPlattform").IsOptional().HasColumnType("int");
Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
			Property(x => x.ExterneAuftragsnummer).HasColumnName("cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
Property(x => x.Steuereinstellung).HasColumnName("nSteuereinstellung").IsOptional().HasColumnType("int");
			Property(x => x.EbayUsername).HasColumnName("cEbayUsername").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.ShopZahlungsmodul).HasColumnName("cShopZahlungsmodul").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
// A bit column, which corresponds to a bool property.
Property(x => x.HatUpload).HasColumnName("nHatUpload").IsRequired().HasColumnType("bit");
			Property(x => x.ZusatzGewicht).HasColumnName("fZusatzGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.VersandlandIso).HasColumnName("cVersandlandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
			Property(x => x.VersandlandBundeslandKuerzel).HasColumnName("cVersandlandBundeslandKuerzel").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
			// Unlike cWaehrung, the shipping-country currency is required, so it must be set
			// before saving.
			Property(x => x.VersandlandWaehrung).HasColumnName("cVersandlandWaehrung").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
			Property(x => x.VersandlandWaehrungFaktor).HasColumnName("fVersandlandWaehrungFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
Property(x => x.VersandArtId).HasColumnName("kVersandArt").IsOptional().HasColumnType("int");
Property(x => x.ZahlungszielTage).HasColumnName("nZahlungszielTage").IsOptional().HasColumnType("int");
			Property(x => x.VoraussichtlichesLieferdatum).HasColumnName("dVoraussichtlichesLieferdatum").IsOptional().HasColumnType("datetime");
			Property(x => x.Auslieferdatum).HasColumnName("dAuslieferdatum").IsOptional().HasColumnType("datetime");
			// The optional discount uses the same decimal(25,13) scale as the other rate and
			// amount columns.
			Property(x => x.Skonto).HasColumnName("fSkonto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
Property(x => x.SkontoTage).HasColumnName("nSkontoTage").IsOptional().HasColumnType("int");
Property(x => x.VorgangsstatusId).HasColumnName("kVorgangsstatus").IsOptional().HasColumnType("int");
Property(x => x.Storno).HasColumnName("nStorno").IsRequired().HasColumnType("bit");
Property(x => x.KomplettAusgeliefert).HasColumnName("nKomplettAusgeliefert").IsRequired().HasColumnType("int");
Property(x => x.LieferPrioritaet).HasColumnName("nLieferPrioritaet").IsRequired().HasColumnType("int");
Property(x => x.PremiumVersand).HasColumnName("nPremiumVersand").IsRequired().HasColumnType("bit");
Property(x => x.RueckhaltegrundId).HasColumnName("kRueckhaltegrund").IsOptional().HasColumnType("int");
Property(x => x.ZahlungsartId).HasColumnName("kZahlungsart").IsOptional().HasColumnType("int");
Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsOptional().HasColumnType("int");
Property(x => x.IstExterneRechnung).HasColumnName("nIstExterneRechnung").IsRequired().HasColumnType("tinyint");
Property(x => x.IstReadOnly).HasColumnName("nIstReadOnly").IsRequired().HasColumnType("tinyint");
Property(x => x.MaxLiefertage).HasColumnName("nMaxLiefertage").IsOptional().HasColumnType("int");
			Property(x => x.OutboundId).HasColumnName("cOutboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
Property(x => x.FulfillmentLieferantId).HasColumnName("kFulfillmentLieferant").IsOptional().HasColumnType("int");
			Property(x => x.UstId).HasColumnName("cUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(25);
Property(x => x.Archiv).HasColumnName("nArchiv").IsRequired().HasColumnType("bit");
Property(x => x.Reserviert).HasColumnName("nReserviert").IsRequired().HasColumnType("bit");
Property(x => x.Debitorennr).HasColumnName("nDebitorennr").IsOptional().HasColumnType("int");
// A required tinyint, so the status value must fit in 0 to 255.
Property(x => x.AuftragStatus).HasColumnName("nAuftragStatus").IsRequired().HasColumnType("tinyint");
			Property(x => x.KundenAuftragsnummer).HasColumnName("cKundenAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(250);
			Property(x => x.AmazonServiceLevel).HasColumnName("cAmazonServiceLevel").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.ExternesErstelldatum).HasColumnName("dExternesErstelldatum").IsOptional().HasColumnType("datetime");
Property(x => x.FarbeId).HasColumnName("kFarbe").IsOptional().HasColumnType("int");
Property(x => x.Finanzierungskosten).HasColumnName("fFinanzierungskosten").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
Property(x => x.AuftragQuelleId).HasColumnName("kAuftragQuelle").IsOptional().HasColumnType("int");
Property(x => x.AuftragQuelleAktion).HasColumnName("nAuftragQuelleAktion").IsOptional().HasColumnType("int");
Property(x => x.ArtikelKartonId).HasColumnName("kArtikelKarton").IsOptional().HasColumnType("int");
// Mapped as a plain required binary(8) column; it is not marked as a row version or concurrency
// token, so Entity Framework does not use it in concurrency checks.
Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("binary").HasMaxLength(8);
			Property(x => x.KundenNr).HasColumnName("cKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
Property(x => x.KundengruppeId).HasColumnName("kKundengruppe").IsOptional().HasColumnType("int");
			Property(x => x.AuslieferungAb).HasColumnName("dAuslieferungAb").IsOptional().HasColumnType("datetime");
Property(x => x.AmazonUserId).HasColumnName("kAmazonUser").IsOptional().HasColumnType("int");
			Property(x => x.KundeUstId).HasColumnName("cKundeUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
// Required bit column, so it always holds true or false and never NULL.
Property(x => x.Pending).HasColumnName("nPending").IsRequired().HasColumnType("bit");
// The creating user is required, while kBenutzerLog above may be NULL.
Property(x => x.BenutzerErstelltId).HasColumnName("kBenutzerErstellt").IsRequired().HasColumnType("int");
		}
	}
}
