/*
 * Maps the Ticketsystem_NachrichtAuftrag entity to the tNachrichtAuftrag table, defaulting to the
 * Ticketsystem schema. It has the same shape as the NachrichtAngebot mapping: an identity key, a
 * required message link exposed through Ticketsystem_NachrichtAuftrags, a plain AuftragId column
 * and a MatchingWord.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tNachrichtAuftrag
	public class Ticketsystem_NachrichtAuftragConfiguration : EntityTypeConfiguration<Ticketsystem_NachrichtAuftrag>
    {
        public Ticketsystem_NachrichtAuftragConfiguration() : this("Ticketsystem")
        {
        }

        public Ticketsystem_NachrichtAuftragConfiguration(string schema)
        {
            ToTable(schema + ".tNachrichtAuftrag");
            // The key is generated by the database, so nothing in this mapping prevents several
            // rows for the same message and order.
            this.HasKey(x => x.NachrichtAuftragId);

            // Properties
            this.Property(x => x.NachrichtAuftragId)
                .HasColumnName("kNachrichtAuftrag")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.NachrichtId)
                .HasColumnName("kNachricht")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.AuftragId)
                .HasColumnName("kAuftrag")
                .IsRequired()
                .HasColumnType("int");
            // A required nvarchar of at most 50 characters, so null is not accepted.
            this.Property(x => x.MatchingWord)
                .HasColumnName("cMatchingWord")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);

            // Relationships
            this.HasRequired(a => a.Ticketsystem_Nachricht)
                .WithMany(b => b.Ticketsystem_NachrichtAuftrags)
                .HasForeignKey(c => c.NachrichtId);
        }
    }
}
