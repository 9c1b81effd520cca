/*
 * Maps the Rechnung_RechnungAusgabeDateien entity onto the tRechnungAusgabeDateien table, with one
 * row for each output of an invoice. Each row holds a date, an output kind, the user, an optional
 * template and an optional error text. Rows have their own identity key and are tied to one
 * Rechnung_Rechnung through the required RechnungId, appearing in its
 * Rechnung_RechnungAusgabeDateiens collection. As a result, one invoice can have many such rows. A
 * Rowversion column makes updates check for concurrent changes.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_RechnungAusgabeDateienConfiguration : EntityTypeConfiguration<Rechnung_RechnungAusgabeDateien>
    {
        public Rechnung_RechnungAusgabeDateienConfiguration()
            : this("Rechnung")
        {
        }

        public Rechnung_RechnungAusgabeDateienConfiguration(string schema)
        {
            // The schema is prefixed with a dot; the default "Rechnung" gives
            // Rechnung.tRechnungAusgabeDateien.
            ToTable(schema + ".tRechnungAusgabeDateien");
            HasKey(x => x.RechnungAusgabeDateienId);

            // Fields
            Property(x => x.RechnungId)
                .HasColumnName(@"kRechnung")
                .IsRequired()
                .HasColumnType("int");

            // Required, so the SQL datetime is never null and maps to a non-nullable DateTime.
            Property(x => x.Ausgabedatum)
                .HasColumnName(@"dAusgabedatum")
                .IsRequired()
                .HasColumnType("datetime");

            Property(x => x.Ausgabeart)
                .HasColumnName(@"nAusgabeart")
                .IsRequired()
                .HasColumnType("int");

            // Optional error text of up to 2000 characters.
            Property(x => x.Fehlermeldung)
                .HasColumnName(@"cFehlermeldung")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(2000);

            Property(x => x.BenutzerId)
                .HasColumnName(@"kBenutzer")
                .IsRequired()
                .HasColumnType("int");

            // Optional, unlike BenutzerId, so a row may exist without a template.
            Property(x => x.VorlageId)
                .HasColumnName(@"kVorlage")
                .IsOptional()
                .HasColumnType("int");

            // An 8-byte timestamp used as a concurrency token. A concurrent change makes the
            // UPDATE match no row, and SaveChanges then throws DbUpdateConcurrencyException.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // The database assigns this key on insert, and EF reads it back into the property
            // after SaveChanges, so any value set beforehand is not stored.
            Property(x => x.RechnungAusgabeDateienId)
                .HasColumnName(@"kRechnungAusgabeDateien")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Relationships
            HasRequired(a => a.Rechnung_Rechnung)
                .WithMany(b => b.Rechnung_RechnungAusgabeDateiens)
                .HasForeignKey(c => c.RechnungId);
        }
    }
}
