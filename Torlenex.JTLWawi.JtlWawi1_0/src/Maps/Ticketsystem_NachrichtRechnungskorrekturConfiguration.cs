/*
 * Maps the link between a ticket-system message and an invoice correction onto
 * tNachrichtRechnungskorrektur, with an identity key, required message and correction ids, a
 * matching word of up to 50 characters and a required navigation to the message.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class Ticketsystem_NachrichtRechnungskorrekturConfiguration : EntityTypeConfiguration<Ticketsystem_NachrichtRechnungskorrektur>
    {
        public Ticketsystem_NachrichtRechnungskorrekturConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_NachrichtRechnungskorrekturConfiguration(string schema)
        {
            // With the default schema this maps to Ticketsystem.tNachrichtRechnungskorrektur.
            this.ToTable(schema + ".tNachrichtRechnungskorrektur");
            this.HasKey(x => x.NachrichtRechnungskorrekturId);

            // Properties
            this.Property(x => x.NachrichtRechnungskorrekturId).HasColumnName(@"kNachrichtRechnungskorrektur").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.NachrichtId).HasColumnName(@"kNachricht").IsRequired().HasColumnType("int");
            // The correction is referenced through the property GutschriftId and the column
            // kGutschrift; no navigation is configured for it, so Entity Framework treats it as a
            // plain int.
            this.Property(x => x.GutschriftId).HasColumnName(@"kGutschrift").IsRequired().HasColumnType("int");
            this.Property(x => x.MatchingWord).HasColumnName(@"cMatchingWord").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);

            // Relationships
            this.HasRequired(a => a.Ticketsystem_Nachricht)
                   .WithMany(b => b.Ticketsystem_NachrichtRechnungskorrekturs)
                   .HasForeignKey(c => c.NachrichtId);
        }
    }
}
