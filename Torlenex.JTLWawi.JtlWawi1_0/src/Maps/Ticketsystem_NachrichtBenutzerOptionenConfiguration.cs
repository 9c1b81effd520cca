/*
 * Maps the Ticketsystem_NachrichtBenutzerOptionen entity to the tNachrichtBenutzerOptionen table,
 * defaulting to the Ticketsystem schema. Each row stores, for one message and one BenutzerId,
 * whether embedded images are shown. The message side is a required relationship, exposed through
 * Ticketsystem_NachrichtBenutzerOptionens.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tNachrichtBenutzerOptionen
	public class Ticketsystem_NachrichtBenutzerOptionenConfiguration : EntityTypeConfiguration<Ticketsystem_NachrichtBenutzerOptionen>
    {
        public Ticketsystem_NachrichtBenutzerOptionenConfiguration() : this("Ticketsystem")
        {
        }

        public Ticketsystem_NachrichtBenutzerOptionenConfiguration(string schema)
        {
            ToTable(schema + ".tNachrichtBenutzerOptionen");
            // This is an identity key rather than a key over message and user, so the mapping
            // itself does not prevent more than one options row per pair.
            this.HasKey(x => x.NachrichtBenutzerOptionenId);

            // Properties
            this.Property(x => x.NachrichtBenutzerOptionenId)
                .HasColumnName("kNachrichtBenutzerOptionen")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.NachrichtId)
                .HasColumnName("kNachricht")
                .IsRequired()
                .HasColumnType("int");
            // BenutzerId is a required int with no navigation property configured in this mapping.
            this.Property(x => x.BenutzerId)
                .HasColumnName("kBenutzer")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.EingebetteteBilderAnzeigen)
                .HasColumnName("nEingebetteteBilderAnzeigen")
                .IsRequired()
                .HasColumnType("bit");

            // Relationships
            this.HasRequired(a => a.Ticketsystem_Nachricht)
                .WithMany(b => b.Ticketsystem_NachrichtBenutzerOptionens)
                .HasForeignKey(c => c.NachrichtId);
        }
    }
}
