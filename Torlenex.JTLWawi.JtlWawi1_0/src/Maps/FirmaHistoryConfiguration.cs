/*
 * Maps the FirmaHistory entity onto table tFirmaHistory, under the given schema or dbo by default.
 * Each row has its own identity key plus a required FirmaId, so many history rows can carry the
 * same FirmaId. All text columns are optional but capped in length. Kleinunternehmer is a required
 * bit, and a row version set by the server guards updates.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tFirmaHistory
	public class FirmaHistoryConfiguration : EntityTypeConfiguration<FirmaHistory>
	{
		public FirmaHistoryConfiguration()
			: this("dbo")
		{
		}

		public FirmaHistoryConfiguration(string schema)
		{
			// Table & Column Mappings
			ToTable(schema + ".tFirmaHistory");
			HasKey(x => x.FirmaHistoryId);
			Property(x => x.FirmaHistoryId).HasColumnName("kFirmaHistory").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // int
			// A plain required int; this mapping declares no navigation or foreign-key
			// relationship for it.
			Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int"); // int
			// From here to PayPalEMail every text column accepts null, and HasMaxLength caps each
			// one. With EF validation on save, longer strings are rejected before they reach the
			// database.
			Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar
			Property(x => x.Unternehmer).HasColumnName("cUnternehmer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar
			Property(x => x.Strasse).HasColumnName("cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar
			Property(x => x.Plz).HasColumnName("cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(50); // nvarchar
			Property(x => x.Ort).HasColumnName("cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar
			Property(x => x.Land).HasColumnName("cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar
			Property(x => x.Tel).HasColumnName("cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(50); // nvarchar
			// Fax allows at most 30 characters, so a 31-character value fails that length check.
			Property(x => x.Fax).HasColumnName("cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30); // nvarchar
			Property(x => x.EMail).HasColumnName("cEMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar
			Property(x => x.Www).HasColumnName("cWWW").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar
			Property(x => x.Bank).HasColumnName("cBank").IsOptional().HasColumnType("nvarchar").HasMaxLength(50); // nvarchar
			Property(x => x.SteuerNr).HasColumnName("cSteuerNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(25); // nvarchar
			Property(x => x.Iban).HasColumnName("cIBAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(64); // nvarchar
			Property(x => x.Bic).HasColumnName("cBIC").IsOptional().HasColumnType("nvarchar").HasMaxLength(64); // nvarchar
			Property(x => x.KontoInhaber).HasColumnName("cKontoInhaber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar
			Property(x => x.GlaeubigerId).HasColumnName("cGlaeubigerID").IsOptional().HasColumnType("nvarchar").HasMaxLength(35); // nvarchar
			Property(x => x.LandIso).HasColumnName("cLandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5); // nvarchar
			Property(x => x.PayPalEMail).HasColumnName("cPayPalEMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(250); // nvarchar
			// Required bit column: the bool maps to 0 or 1, and null is not accepted.
			Property(x => x.Kleinunternehmer).HasColumnName("nKleinunternehmer").IsRequired().HasColumnType("bit"); // bool (bit)
			// The server changes this eight-byte timestamp on every write. EF puts the loaded
			// value in the WHERE clause of updates and deletes. If another writer has changed the
			// row, no row matches and the save fails with a concurrency exception.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed); // timestamp
		}
	}
}
