/*
 * Maps the ZahlungsausgangLogeintrag entity onto its SQL Server table using the Entity Framework 6
 * fluent configuration API. The schema constructor fixes the table name and key, then each
 * column's name, SQL type, size and nullability, and finally the required link from each entry to
 * its log session.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class ZahlungsausgangLogeintragConfiguration : EntityTypeConfiguration<ZahlungsausgangLogeintrag>
	{
		/// <summary>
		/// Delegates with the schema "dbo", so the default table is dbo.tZahlungsausgangLogeintrag.
		/// </summary>
		public ZahlungsausgangLogeintragConfiguration()
			: this("dbo")
		{
		}

		public ZahlungsausgangLogeintragConfiguration(string schema)
		{
			// The schema and table name are joined with a dot, so a schema of "x" gives
			// x.tZahlungsausgangLogeintrag.
			ToTable(schema + ".tZahlungsausgangLogeintrag");
			HasKey(x => x.ZahlungsausgangLogeintragId);

			// Identity means the database assigns the key on insert and Entity Framework reads it
			// back.
			Property(x => x.ZahlungsausgangLogeintragId).HasColumnName(@"kZahlungsausgangLogeintrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.ZahlungsabgleichLogsitzungId).HasColumnName(@"kZahlungsabgleichLogsitzung").IsRequired().HasColumnType("int");
			Property(x => x.Zeitpunkt).HasColumnName(@"dZeitpunkt").IsRequired().HasColumnType("datetime");
			Property(x => x.Schweregrad).HasColumnName(@"nSchweregrad").IsRequired().HasColumnType("tinyint");
			// IsUnicode(false) makes this a non-Unicode varchar column holding at most 2048
			// characters.
			Property(x => x.Meldung).HasColumnName(@"cMeldung").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2048);
			Property(x => x.ZahlungsabgleichModulId).HasColumnName(@"kZahlungsabgleichModul").IsRequired().HasColumnType("int");
			Property(x => x.KontoIdentifikation).HasColumnName(@"cKontoIdentifikation").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
			Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
			Property(x => x.GutschriftId).HasColumnName(@"kGutschrift").IsRequired().HasColumnType("int");
			// Precision 28 with scale 14 leaves 14 digits before the decimal point and 14 after
			// it.
			Property(x => x.Betrag).HasColumnName(@"fBetrag").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.Verwendungszweck).HasColumnName(@"cVerwendungszweck").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1000);
			Property(x => x.Anlagedatum).HasColumnName(@"dAnlagedatum").IsRequired().HasColumnType("datetime");
			Property(x => x.AnlagebenutzerId).HasColumnName(@"kAnlagebenutzer").IsRequired().HasColumnType("int");
			Property(x => x.Buchungsdatum).HasColumnName(@"dBuchungsdatum").IsRequired().HasColumnType("datetime");
			Property(x => x.BuchungsbenutzerId).HasColumnName(@"kBuchungsbenutzer").IsRequired().HasColumnType("int");
			// As a row version, the original value is added to the WHERE clause of updates and
			// deletes, so a change by another writer makes SaveChanges throw a concurrency
			// exception.
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			// Foreign keys
			HasRequired(a => a.ZahlungsabgleichLogsitzung).WithMany(b => b.ZahlungsausgangLogeintrags).HasForeignKey(c => c.ZahlungsabgleichLogsitzungId);
		}
	}

}
