/*
 * Maps the outgoing-payment log entry entity to tZahlungsausgangLogeintrag for Entity Framework 6
 * and ties each entry to its log session. The parameterless constructor passes "dbo" to the schema
 * constructor, which sets the table, an identity key, the column types and lengths, a row-version
 * concurrency column and a required link to ZahlungsabgleichLogsitzung.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class ZahlungsausgangLogeintragConfiguration : EntityTypeConfiguration<ZahlungsausgangLogeintrag>
    {
        public ZahlungsausgangLogeintragConfiguration()
            : this("dbo")
        {
            // Do nothing.
        }
        
        public ZahlungsausgangLogeintragConfiguration(string schema)
        {
            // Table & Column Mappings
            this.ToTable(schema + ".tZahlungsausgangLogeintrag");
            this.HasKey(x => x.ZahlungsausgangLogeintragId);
            // With Identity, EF leaves this value out of the INSERT and reads back the one the
            // database assigns, so a new entry's id is known only after saving.
            this.Property(x => x.ZahlungsausgangLogeintragId).HasColumnName(@"kZahlungsausgangLogeintrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.ZahlungsabgleichLogsitzungId).HasColumnName(@"kZahlungsabgleichLogsitzung").IsRequired().HasColumnType("int");
            this.Property(x => x.Zeitpunkt).HasColumnName(@"dZeitpunkt").IsRequired().HasColumnType("datetime");
            this.Property(x => x.Schweregrad).HasColumnName(@"nSchweregrad").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.Meldung).HasColumnName(@"cMeldung").IsRequired().HasColumnType("nvarchar").HasMaxLength(2048);
            this.Property(x => x.ZahlungsabgleichModulId).HasColumnName(@"kZahlungsabgleichModul").IsRequired().HasColumnType("int");
            this.Property(x => x.KontoIdentifikation).HasColumnName(@"cKontoIdentifikation").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            this.Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
            this.Property(x => x.GutschriftId).HasColumnName(@"kGutschrift").IsRequired().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point.
            this.Property(x => x.Betrag).HasColumnName(@"fBetrag").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Verwendungszweck).HasColumnName(@"cVerwendungszweck").IsRequired().HasColumnType("nvarchar").HasMaxLength(1000);
            this.Property(x => x.Anlagedatum).HasColumnName(@"dAnlagedatum").IsRequired().HasColumnType("datetime");
            this.Property(x => x.AnlagebenutzerId).HasColumnName(@"kAnlagebenutzer").IsRequired().HasColumnType("int");
            this.Property(x => x.Buchungsdatum).HasColumnName(@"dBuchungsdatum").IsRequired().HasColumnType("datetime");
            this.Property(x => x.BuchungsbenutzerId).HasColumnName(@"kBuchungsbenutzer").IsRequired().HasColumnType("int");
            // As a row version, this column is added to the WHERE clause of EF updates and
            // deletes. If the row changed since it was read, nothing matches and saving throws a
            // concurrency exception. Computed makes EF re-read the value after each write.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Foreign keys
            this.HasRequired(a => a.ZahlungsabgleichLogsitzung).WithMany(b => b.ZahlungsausgangLogeintrags).HasForeignKey(c => c.ZahlungsabgleichLogsitzungId);
        }
    }
}
