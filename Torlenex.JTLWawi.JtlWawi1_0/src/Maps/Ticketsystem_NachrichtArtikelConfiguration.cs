/*
 * Maps the Ticketsystem_NachrichtArtikel entity to the tNachrichtArtikel table, defaulting to the
 * Ticketsystem schema. A row links one Ticketsystem_Nachricht to one Product through ArtikelId,
 * with a required MatchingWord. Both links are required relationships, and each side lists the
 * rows in its own Ticketsystem_NachrichtArtikels collection.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tNachrichtArtikel
	public class Ticketsystem_NachrichtArtikelConfiguration : EntityTypeConfiguration<Ticketsystem_NachrichtArtikel>
    {
        public Ticketsystem_NachrichtArtikelConfiguration() : this("Ticketsystem")
        {
        }

        public Ticketsystem_NachrichtArtikelConfiguration(string schema)
        {
            ToTable(schema + ".tNachrichtArtikel");
            this.HasKey(x => x.NachrichtArtikelId);

            // Properties
            this.Property(x => x.NachrichtArtikelId)
                .HasColumnName("kNachrichtArtikel")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.NachrichtId)
                .HasColumnName("kNachricht")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.ArtikelId)
                .HasColumnName("kArtikel")
                .IsRequired()
                .HasColumnType("int");
            // Unlike in the NachrichtAuftrag and NachrichtAngebot mappings, the matching word here
            // may hold up to 100 characters.
            this.Property(x => x.MatchingWord)
                .HasColumnName("cMatchingWord")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);

            // Relationships
            this.HasRequired(a => a.Product)
                .WithMany(b => b.Ticketsystem_NachrichtArtikels)
                .HasForeignKey(c => c.ArtikelId);
            // Because this relationship is required, NachrichtId must refer to an existing
            // message, just as ArtikelId must refer to an existing product.
            this.HasRequired(a => a.Ticketsystem_Nachricht)
                .WithMany(b => b.Ticketsystem_NachrichtArtikels)
                .HasForeignKey(c => c.NachrichtId);
        }
    }
}
