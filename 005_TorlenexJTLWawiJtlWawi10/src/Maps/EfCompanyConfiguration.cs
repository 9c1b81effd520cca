/*
 * Maps the company entity onto the tfirma table for Entity Framework 6, fixing each property's
 * column name, SQL type, length and whether it may be null. The constructor first sets the table
 * and the key, then maps the columns, and then calls InitializePartial. InitializePartial links a
 * company to an optional country and to its VAT-id rows, each of which must point back to a
 * company.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlClient;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
	public class EfCompanyConfiguration : EntityTypeConfiguration<EfCompany> {
		/// <summary>
		/// The parameterless constructor maps into the dbo schema; the other takes any schema name,
		/// so passing "sales" yields the table sales.tfirma.
		/// </summary>
		public EfCompanyConfiguration() : this("dbo") {
		}

		public EfCompanyConfiguration(string schema) {
			// EF6 reads the part before the dot as the schema and the part after it as the table
			// name.
			ToTable(schema + ".tfirma");
			HasKey(x => x.FirmaId);

			// DatabaseGeneratedOption.None means the database does not assign kFirma, so a new
			// company must be given its id before SaveChanges, and two new companies with the same
			// id would clash on the key.
			Property(x => x.FirmaId).HasColumnName(@"kFirma").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			// IsUnicode(false) keeps string parameters non-Unicode to match the varchar columns;
			// EF6 validation uses the max lengths here, such as 255 for cName.
			Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
			Property(x => x.Unternehmer).HasColumnName(@"cUnternehmer").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
			Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
			Property(x => x.PLZ).HasColumnName(@"cPLZ").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(50);
			Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
			Property(x => x.CountryName).HasColumnName(@"cLand").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
			Property(x => x.Tel).HasColumnName(@"cTel").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(50);
			Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(30);
			Property(x => x.EMail).HasColumnName(@"cEMail").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
			Property(x => x.Www).HasColumnName(@"cWWW").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
			Property(x => x.BLZ).HasColumnName(@"cBLZ").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(20);
			Property(x => x.KontoNr).HasColumnName(@"cKontoNr").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(20);
			Property(x => x.Bank).HasColumnName(@"cBank").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(50);
			Property(x => x.SteuerNr).HasColumnName(@"cSteuerNr").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(25);
			// The store type name charbool is passed through unchanged; IsRequired maps the column
			// as NOT NULL.
			Property(x => x.Inet).HasColumnName(@"cInet").IsRequired().HasColumnType("charbool");
			Property(x => x.IntrashipKdNr).HasColumnName(@"cIntrashipKdNr").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(15);
			Property(x => x.UPSKdNr).HasColumnName(@"cUPSKdNr").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(15);
			Property(x => x.IBAN).HasColumnName(@"cIBAN").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
			Property(x => x.BIC).HasColumnName(@"cBIC").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
			Property(x => x.KopfGrafik).HasColumnName(@"cKopfGrafik").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
			Property(x => x.Fusszeile).HasColumnName(@"cFusszeile").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
			Property(x => x.KontoInhaber).HasColumnName(@"cKontoInhaber").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
			Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsRequired().HasColumnType("charbool");
			Property(x => x.GlaeubigerId).HasColumnName(@"cGlaeubigerID").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(35);
			// CountryIso is also the foreign key to the country table set up in InitializePartial;
			// its varchar(5) matches the country's cISO key, and null means no linked country.
			Property(x => x.CountryIso).HasColumnName(@"cLandISO").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(5);
			Property(x => x.PayPalEMail).HasColumnName(@"cPayPalEMail").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(250);
			// Unlike cInet and cAktiv, this flag uses the plain bit type.
			Property(x => x.Kleinunternehmer).HasColumnName(@"nKleinunternehmer").IsRequired().HasColumnType("bit");
			// IsRowVersion makes bRowversion a concurrency token: updates and deletes add it to
			// the WHERE clause, and if another writer changed the row since it was loaded, no row
			// matches and SaveChanges throws DbUpdateConcurrencyException. Computed makes EF read
			// the new value back after each insert and update.
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			// Relationships are configured only after every column has been mapped, as the last
			// step of construction.
			InitializePartial();
		}

		private void InitializePartial() {
			// Foreign keys
			HasOptional(a => a.Country).WithMany().HasForeignKey(c => c.CountryIso);
			// Each VAT-id row must belong to exactly one company through kFirma; by EF6's default
			// for a required relationship, the model marks this link as cascade delete.
			HasMany(t => t.UStIdNrs).WithRequired(t => t.Firma).HasForeignKey(t => t.FirmaId);
		}
	}
}
