/*
 * Maps the rows that tie a ticket-system message to a reply channel and a reply type onto
 * tNachrichtTyp. Entity Framework gets an identity key and two required relationships: each row
 * belongs to one message and one reply channel. Both of those expose these rows as collections, so
 * a message can hold several such rows.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class Ticketsystem_NachrichtTypConfiguration : EntityTypeConfiguration<Ticketsystem_NachrichtTyp>
    {
        public Ticketsystem_NachrichtTypConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_NachrichtTypConfiguration(string schema)
        {
            this.ToTable(schema + ".tNachrichtTyp");
            this.HasKey(x => x.NachrichtTypId);

            // Properties
            this.Property(x => x.NachrichtTypId).HasColumnName(@"kNachrichtTyp").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.NachrichtId).HasColumnName(@"kNachricht").IsRequired().HasColumnType("int");
            this.Property(x => x.AntwortkanalId).HasColumnName(@"kAntwortkanal").IsRequired().HasColumnType("int");
            // Stored as a plain int; this mapping puts no limit on the values it may take.
            this.Property(x => x.AntwortTyp).HasColumnName(@"nAntwortTyp").IsRequired().HasColumnType("int");

            // Relationships
            this.HasRequired(a => a.Ticketsystem_Antwortkanal)
                   .WithMany(b => b.Ticketsystem_NachrichtTyps)
                   .HasForeignKey(c => c.AntwortkanalId);
            this.HasRequired(a => a.Ticketsystem_Nachricht)
                   .WithMany(b => b.Ticketsystem_NachrichtTyps)
                   .HasForeignKey(c => c.NachrichtId);
        }
    }
}
