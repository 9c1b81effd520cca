/*
 * Maps the Ticketsystem_NachrichtAngebot entity to the tNachrichtAngebot table, defaulting to the
 * Ticketsystem schema. A row ties one Ticketsystem_Nachricht to an AuftragId together with a
 * MatchingWord. The message side is a required relationship, exposed through the message's
 * Ticketsystem_NachrichtAngebots collection.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tNachrichtAngebot
	public class Ticketsystem_NachrichtAngebotConfiguration : EntityTypeConfiguration<Ticketsystem_NachrichtAngebot>
    {
        public Ticketsystem_NachrichtAngebotConfiguration() : this("Ticketsystem")
        {
        }

        public Ticketsystem_NachrichtAngebotConfiguration(string schema)
        {
            ToTable(schema + ".tNachrichtAngebot");
            this.HasKey(x => x.NachrichtAngebotId);

            // Properties
            this.Property(x => x.NachrichtAngebotId)
                .HasColumnName("kNachrichtAngebot")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.NachrichtId)
                .HasColumnName("kNachricht")
                .IsRequired()
                .HasColumnType("int");
            // AuftragId maps to kAuftrag and has no relationship configured here, so it is a plain
            // required int column.
            this.Property(x => x.AuftragId)
                .HasColumnName("kAuftrag")
                .IsRequired()
                .HasColumnType("int");
            // Required, so null is not accepted, and limited to 50 characters.
            this.Property(x => x.MatchingWord)
                .HasColumnName("cMatchingWord")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);

            // Relationships
            this.HasRequired(a => a.Ticketsystem_Nachricht)
                .WithMany(b => b.Ticketsystem_NachrichtAngebots)
                .HasForeignKey(c => c.NachrichtId);
        }
    }
}
