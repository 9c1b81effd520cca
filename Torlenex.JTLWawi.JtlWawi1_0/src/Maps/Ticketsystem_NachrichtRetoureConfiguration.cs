/*
 * Maps the link between a ticket-system message and a return onto tNachrichtRetoure: an identity
 * key, required message and return ids, a required matching word and a required navigation to the
 * message, whose collection lists these rows.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class Ticketsystem_NachrichtRetoureConfiguration : EntityTypeConfiguration<Ticketsystem_NachrichtRetoure>
    {
        public Ticketsystem_NachrichtRetoureConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_NachrichtRetoureConfiguration(string schema)
        {
            this.ToTable(schema + ".tNachrichtRetoure");
            this.HasKey(x => x.NachrichtRetoureId);

            // Properties
            this.Property(x => x.NachrichtRetoureId).HasColumnName(@"kNachrichtRetoure").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.NachrichtId).HasColumnName(@"kNachricht").IsRequired().HasColumnType("int");
            // Property RmRetoureId maps to column kRMRetoure; no relationship to the return entity
            // is configured.
            this.Property(x => x.RmRetoureId).HasColumnName(@"kRMRetoure").IsRequired().HasColumnType("int");
            // Allows 255 characters, unlike the 50 used by the other message link tables.
            this.Property(x => x.MatchingWord).HasColumnName(@"cMatchingWord").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);

            // Relationships
            this.HasRequired(a => a.Ticketsystem_Nachricht)
                   .WithMany(b => b.Ticketsystem_NachrichtRetoures)
                   .HasForeignKey(c => c.NachrichtId);
        }
    }
}
