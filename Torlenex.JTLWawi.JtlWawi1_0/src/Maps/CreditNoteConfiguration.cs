/*
 * Maps the CreditNote entity to the tgutschrift table for Entity Framework 6: a single integer
 * key, the scalar columns with their SQL types, and a row-version concurrency column. After the
 * columns, the constructor calls InitializePartial, which links the credit note to customer, user,
 * platform, billing address, language and invoice, and exposes its Posten lines.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tgutschrift
	public class CreditNoteConfiguration : EntityTypeConfiguration<CreditNote>
	{
		/// <summary>
		/// Delegates to the schema constructor with "dbo".
		/// </summary>
		public CreditNoteConfiguration()
			: this("dbo")
		{
		}

		public CreditNoteConfiguration(string schema)
		{
            ToTable(schema + @".tgutschrift");
			// The key is not generated by the database, so GutschriftId must be set before insert.
			// Otherwise the default 0 is sent as the key value.
			HasKey(x => x.GutschriftId);
			
 			// Properties
			Property(x => x.GutschriftId)
				.HasColumnName(@"kGutschrift")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
 
			// The nullable integer columns here (RechnungsId, KundeId, BenutzerId,
			// RechnungsAdressId) back the optional relationships in InitializePartial, so NULL
			// means no linked row.
			Property(x => x.RechnungsId)
				.HasColumnName(@"kRechnung")
				.IsOptional()
				.HasColumnType("int");
 
			Property(x => x.KundeId)
				.HasColumnName(@"kKunde")
				.IsOptional()
				.HasColumnType("int");
 
			Property(x => x.GutschriftNr)
				.HasColumnName(@"cGutschriftNr")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(50);
 
			Property(x => x.KurzText)
				.HasColumnName(@"cKurzText")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);
 
			Property(x => x.Text)
				.HasColumnName(@"cText")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(4000);
 
			// Price and tax are required decimals with 13 digits after the point and 12 before it.
			Property(x => x.Preis)
				.HasColumnName(@"fPreis")
				.IsRequired()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);
 
			Property(x => x.MwSt)
				.HasColumnName(@"fMwSt")
				.IsRequired()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);
 
			Property(x => x.Erstellt)
				.HasColumnName(@"dErstellt")
				.IsOptional()
				.HasColumnType("datetime");
 
			Property(x => x.Erloeskonto)
				.HasColumnName(@"cErloeskonto")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
 
			Property(x => x.Erweitert)
				.HasColumnName(@"nErweitert")
				.IsRequired()
				.HasColumnType("intbool");
 
			Property(x => x.Waehrung)
				.HasColumnName(@"cWaehrung")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);
 
			Property(x => x.Faktor)
				.HasColumnName(@"fFaktor")
				.IsRequired()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);
 
			Property(x => x.FirmenId)
				.HasColumnName(@"kFirma")
				.IsOptional()
				.HasColumnType("int");
 
			// SprachId and PlatformId are required and paired with HasRequired navigations, so
			// every credit note must point to an existing language and platform.
			Property(x => x.SprachId)
				.HasColumnName(@"kSprache")
				.IsRequired()
				.HasColumnType("int");
 
			Property(x => x.BenutzerId)
				.HasColumnName(@"kBenutzer")
				.IsOptional()
				.HasColumnType("int");
 
			Property(x => x.Status)
				.HasColumnName(@"cStatus")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);
 
			Property(x => x.RechnungsAdressId)
				.HasColumnName(@"kRechnungsAdresse")
				.IsOptional()
				.HasColumnType("int");
 
			Property(x => x.PlatformId)
				.HasColumnName(@"kPlattform")
				.IsRequired()
				.HasColumnType("int");
 
			// Unlike Waehrung, this currency column and its factor are required, so inserts fail
			// at the database if either one is missing.
			Property(x => x.VersandlandWaehrung)
				.HasColumnName(@"cVersandlandWaehrung")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);
 
			Property(x => x.VersandlandWaehrungFaktor)
				.HasColumnName(@"fVersandlandWaehrungFaktor")
				.IsRequired()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);
 
			Property(x => x.Druckdatum)
				.HasColumnName(@"dDruckdatum")
				.IsOptional()
				.HasColumnType("datetime");
 
			Property(x => x.Maildatum)
				.HasColumnName(@"dMaildatum")
				.IsOptional()
				.HasColumnType("datetime");
 
			// The row version is compared on every update and delete, so a change by another
			// writer since loading leads to a concurrency exception instead of a silent overwrite.
			Property(x => x.Rowversion)
				.HasColumnName(@"bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
				.IsRowVersion()
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
 
			Property(x => x.Storno)
				.HasColumnName(@"nStorno")
				.IsRequired()
				.HasColumnType("bit");
 
			// These tinyint columns map to the byte type in Entity Framework 6, so the matching
			// entity properties must be byte-sized.
			Property(x => x.StornoTyp)
				.HasColumnName(@"nStornoTyp")
				.IsRequired()
				.HasColumnType("tinyint");
 
			Property(x => x.IstExtern)
				.HasColumnName(@"nIstExtern")
				.IsRequired()
				.HasColumnType("tinyint");
 
			Property(x => x.KundeUstId)
				.HasColumnName(@"cKundeUstId")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);
 
			Property(x => x.GutschriftStatus)
				.HasColumnName(@"nGutschriftStatus")
				.IsRequired()
				.HasColumnType("tinyint");

			InitializePartial();
		}

		/// <summary>
		/// WithMany() without an argument means none of the related entities gets a collection
		/// pointing back to credit notes. Only Posten is navigable in both directions.
		/// </summary>
		private void InitializePartial()
		{
			// Navigation properties
			HasOptional(x => x.Kunde)
				.WithMany()
				.HasForeignKey(x => x.KundeId);
 
			HasOptional(x => x.Benutzer)
				.WithMany()
				.HasForeignKey(x => x.BenutzerId);
 
			HasRequired(x => x.Platform)
				.WithMany()
				.HasForeignKey(x => x.PlatformId);
 
			HasOptional(x => x.RechnungsAdresse)
				.WithMany()
				.HasForeignKey(x => x.RechnungsAdressId);
 
			HasRequired(x => x.Sprache)
				.WithMany()
				.HasForeignKey(x => x.SprachId);
 
			HasOptional(x => x.Rechnung)
				.WithMany()
				.HasForeignKey(x => x.RechnungsId);
 
			// Each entry in Posten requires a credit note, and its own GutschriftId column holds
			// the foreign key back to this table's key.
			HasMany(x => x.Posten)
				.WithRequired(x => x.Gutschrift)
				.HasForeignKey(x => x.GutschriftId);
		}
	}
}
