/*
 * Maps the Invoice entity onto the trechnung table for Entity Framework 6. The schema constructor
 * first sets each scalar property's column name, SQL type, nullability and size. It then calls
 * InitializePartial, which links BenutzerId to User and FirmaId to Firma. The parameterless
 * constructor only passes dbo.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using CyvavanEntities = Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class InvoiceConfiguration : EntityTypeConfiguration<CyvavanEntities.Invoice>
	{
		public InvoiceConfiguration()
			: this("dbo")
		{
		}
	
		public InvoiceConfiguration(string schema)
		{
			ToTable(schema + ".trechnung");
			// kRechnung is not database-generated, so callers must set RechnungsId themselves
			// before inserting.
			HasKey(x => x.RechnungsId);

			// Properties
			Property(x => x.RechnungsId)
				.HasColumnName(@"kRechnung")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.BenutzerId)
				.HasColumnName(@"tBenutzer_kBenutzer")
				.IsRequired()
				.HasColumnType("int");
			Property(x => x.BestellungId)
				.HasColumnName(@"tBestellung_kBestellung")
				.IsRequired()
				.HasColumnType("int");
			Property(x => x.KundeId)
				.HasColumnName(@"tKunde_kKunde")
				.IsRequired()
				.HasColumnType("int");
			// IsUnicode(false) with varchar stores the number as single-byte text of at most 50
			// characters.
			Property(x => x.RechnungsNr)
				.HasColumnName(@"cRechnungsNr")
				.IsOptional()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(50);
			Property(x => x.Bezahlt)
				.HasColumnName(@"cBezahlt")
				.IsRequired()
				.HasColumnType("charbool");
			Property(x => x.Erstellt)
				.HasColumnName(@"dErstellt")
				.IsOptional()
				.HasColumnType("datetime");
			Property(x => x.Zahlungsziel)
				.HasColumnName(@"nZahlungsziel")
				.IsOptional()
				.HasColumnType("tinyint");
			// cStatus is a fixed-length char(1), so a status holds exactly one character or is
			// null.
			Property(x => x.Status)
				.HasColumnName(@"cStatus")
				.IsOptional()
				.IsFixedLength()
				.IsUnicode(false)
				.HasColumnType("char")
				.HasMaxLength(1);
			Property(x => x.Erloeskonto)
				.HasColumnName(@"cErloeskonto")
				.IsOptional()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(64);
			Property(x => x.FirmaId)
				.HasColumnName(@"kFirma")
				.IsOptional()
				.HasColumnType("int");
			Property(x => x.InkassoStatus)
				.HasColumnName(@"nInkassoStatus")
				.IsOptional()
				.HasColumnType("tinyint");
			Property(x => x.Emailversandt)
				.HasColumnName(@"dEmailversandt")
				.IsOptional()
				.HasColumnType("datetime");
			Property(x => x.Druckdatum)
				.HasColumnName(@"dDruckdatum")
				.IsOptional()
				.HasColumnType("datetime");
			Property(x => x.Mahnstopp)
				.HasColumnName(@"nMahnstopp")
				.IsRequired()
				.HasColumnType("intbool");
			// The database recomputes this value on every write, and as a concurrency token it
			// makes an update or delete fail when the stored value no longer matches the loaded
			// one.
			Property(x => x.Rowversion)
				.HasColumnName(@"bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
				.IsRowVersion()
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			// Relationships are added here, after every scalar column has been mapped.
			InitializePartial();
		}

		private void InitializePartial()
		{
			// User is required: BenutzerId must reference an existing user, and WithMany() without
			// an argument gives the user type no back-collection of invoices.
			HasRequired(x => x.User)
				.WithMany()
				.HasForeignKey(x => x.BenutzerId);
			// Firma is optional, which matches kFirma being mapped as optional: a null FirmaId
			// means the invoice has no Firma.
			HasOptional(x => x.Firma)
				.WithMany()
				.HasForeignKey(x => x.FirmaId);
		}
	}
}
