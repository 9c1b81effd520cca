/*
 * Maps IncomingInvoice onto tEingangsrechnung and links it to its user, contact, supplier,
 * positions and payments. The class is split into two partial parts. The schema constructor maps
 * the key and every scalar column, then calls InitializePartial, which the second part implements
 * to declare the relationships. Because that call comes last, the foreign-key properties it names
 * already have their column names and optional status. Supplier name, address and contact fields
 * are stored as text columns alongside the kLieferant foreign key.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity;
	using System.Data.Entity.ModelConfiguration;
	using System.Linq.Expressions;
	using Torlenex.JTLWawi.Modell.Purchase;

	// tEingangsrechnung
	public partial class IncomingInvoiceConfiguration : EntityTypeConfiguration<IncomingInvoice>
	{
		public IncomingInvoiceConfiguration()
			: this("dbo")
		{
		}

		/// <summary>
		/// The schema is concatenated in front of the table name, so passing "x" maps the entity to
		/// x.tEingangsrechnung.
		/// </summary>
		public IncomingInvoiceConfiguration(string schema)
		{
			ToTable(schema + ".tEingangsrechnung");
			HasKey(x => x.EingangsrechnungId);

			// Properties
			Property(x => x.EingangsrechnungId).HasColumnName(@"kEingangsrechnung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			// These three ids are nullable, which is what lets InitializePartial declare the user,
			// supplier and contact as optional; an invoice may have none of them.
			Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
			Property(x => x.LieferantId).HasColumnName(@"kLieferant").IsOptional().HasColumnType("int");
			Property(x => x.AnsprechpartnerId).HasColumnName(@"kAnsprechpartner").IsOptional().HasColumnType("int");
			Property(x => x.Fremdbelegnummer).HasColumnName(@"cFremdbelegnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.EigeneRechnungsnummer).HasColumnName(@"cEigeneRechnungsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Hinweise).HasColumnName(@"cHinweise").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Lieferant).HasColumnName(@"cLieferant").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Adresszusatz).HasColumnName(@"cAdresszusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.LandIso).HasColumnName(@"cLandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
			Property(x => x.Bundesland).HasColumnName(@"cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Tel).HasColumnName(@"cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Mobil).HasColumnName(@"cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Mail).HasColumnName(@"cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Status).HasColumnName(@"nStatus").IsOptional().HasColumnType("tinyint");
			Property(x => x.Deleted).HasColumnName(@"nDeleted").IsRequired().HasColumnType("intbool");
			Property(x => x.ZahlungFreigegeben).HasColumnName(@"nZahlungFreigegeben").IsRequired().HasColumnType("intbool");
			Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsOptional().HasColumnType("datetime");
			Property(x => x.Kumuliert).HasColumnName(@"nKumuliert").IsRequired().HasColumnType("intbool");
			Property(x => x.Bezahlt).HasColumnName(@"dBezahlt").IsOptional().HasColumnType("datetime");
			Property(x => x.Zahlungsziel).HasColumnName(@"dZahlungsziel").IsOptional().HasColumnType("datetime");
			// decimal(25,13) leaves 12 digits before the point and 13 after. A factor such as
			// 1.0850000000000 fits, while any value of 10^12 or more does not.
			Property(x => x.FremdFaktor).HasColumnName(@"fFremdFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.VerteilungsArt).HasColumnName(@"nVerteilungsArt").IsOptional().HasColumnType("tinyint");
			Property(x => x.Belegdatum).HasColumnName(@"dBelegdatum").IsOptional().HasColumnType("datetime");
			// The row version works as in the other mappings: an update from a stale entity
			// matches no row, and EF reports a concurrency conflict.
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			// This call runs last so that relationships are declared after the columns. If no
			// partial part implemented it, C# would drop the call entirely.
			InitializePartial();
		}

		partial void InitializePartial();
	}

	public partial class IncomingInvoiceConfiguration : EntityTypeConfiguration<IncomingInvoice>
	{
		/// <summary>
		/// Each relationship passes no argument to WithMany() or WithOptional(), so the related
		/// types carry no navigation back to the invoice. Positions and payments link through a
		/// nullable EingangsrechnungId and can therefore exist without an invoice.
		/// </summary>
		partial void InitializePartial()
		{
			// Relationships
			HasOptional(a => a.User).WithMany().HasForeignKey(c => c.BenutzerId);
			HasOptional(a => a.Contact).WithMany().HasForeignKey(c => c.AnsprechpartnerId);
			HasOptional(a => a.Supplier).WithMany().HasForeignKey(c => c.LieferantId);
			HasMany(a => a.InvoicePositions).WithOptional().HasForeignKey(c => c.EingangsrechnungId);
			HasMany(a => a.Payments).WithOptional().HasForeignKey(c => c.EingangsrechnungId);
		}
	}
}
