/*
 * Maps the entity into the "Ticketsystem" schema by default, with an identity key, a required
 * ticket link, three optional links and a row version. Each optional link is a nullable int that
 * is configured with HasOptional below. BenutzerId is stored as a required plain int and gets no
 * navigation mapping in this constructor.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Ticketsystem_AgentAngeseheneTicketConfiguration : EntityTypeConfiguration<Ticketsystem_AgentAngeseheneTicket>
    {
        public Ticketsystem_AgentAngeseheneTicketConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_AgentAngeseheneTicketConfiguration(string schema)
        {
            ToTable(schema + ".tAgentAngeseheneTickets");
            HasKey(x => x.AgentAngeseheneTicketsId);
            Property(x => x.AgentAngeseheneTicketsId).HasColumnName(@"kAgentAngeseheneTickets").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.TicketId).HasColumnName(@"kTicket").IsRequired().HasColumnType("int");
            Property(x => x.NachrichtId).HasColumnName(@"kNachricht").IsOptional().HasColumnType("int");
            Property(x => x.NotizId).HasColumnName(@"kNotiz").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            // The row version acts as a concurrency token. EF adds its original value to the WHERE
            // clause of each UPDATE or DELETE, and if another writer changed the row first, no row
            // matches and SaveChanges throws DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.TelefonatId).HasColumnName(@"kTelefonat").IsOptional().HasColumnType("int");

            // Foreign keys
            HasOptional(a => a.Ticketsystem_Nachricht).WithMany(b => b.Ticketsystem_AgentAngeseheneTickets).HasForeignKey(c => c.NachrichtId);
            // NotizId and TelefonatId below follow the same pattern: when the value is null, the
            // navigation stays empty and no parent row is needed.
            HasOptional(a => a.Ticketsystem_Notiz).WithMany(b => b.Ticketsystem_AgentAngeseheneTickets).HasForeignKey(c => c.NotizId);
            HasOptional(a => a.Ticketsystem_Telefonat).WithMany(b => b.Ticketsystem_AgentAngeseheneTickets).HasForeignKey(c => c.TelefonatId);
            // TicketId is non-nullable, so every row has to reference an existing ticket row.
            HasRequired(a => a.Ticketsystem_Ticket).WithMany(b => b.Ticketsystem_AgentAngeseheneTickets).HasForeignKey(c => c.TicketId);
        }
    }

}
