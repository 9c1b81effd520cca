/*
 * Maps the link between a ticket-system message and an invoice onto tNachrichtRechnung: a
 * database-generated identity key, the message and invoice ids and a matching word of up to 50
 * characters, all required.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class Ticketsystem_NachrichtRechnungConfiguration : EntityTypeConfiguration<Ticketsystem_NachrichtRechnung>
    {
        public Ticketsystem_NachrichtRechnungConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_NachrichtRechnungConfiguration(string schema)
        {
            this.ToTable(schema + ".tNachrichtRechnung");
            // The surrogate key identifies a row, not the message and invoice pair, so the model
            // itself does not stop the same pair from appearing twice.
            this.HasKey(x => x.NachrichtRechnungId);

            // Properties
            this.Property(x => x.NachrichtRechnungId).HasColumnName(@"kNachrichtRechnung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.NachrichtId).HasColumnName(@"kNachricht").IsRequired().HasColumnType("int");
            // No relationship is configured for the invoice id; only the message link below has a
            // navigation.
            this.Property(x => x.RechnungId).HasColumnName(@"kRechnung").IsRequired().HasColumnType("int");
            this.Property(x => x.MatchingWord).HasColumnName(@"cMatchingWord").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);

            // Relationships
            this.HasRequired(a => a.Ticketsystem_Nachricht)
                   .WithMany(b => b.Ticketsystem_NachrichtRechnungs)
                   .HasForeignKey(c => c.NachrichtId);
        }
    }
}
