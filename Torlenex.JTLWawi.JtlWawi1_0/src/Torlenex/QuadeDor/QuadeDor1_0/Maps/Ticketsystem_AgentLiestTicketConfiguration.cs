/*
 * Maps the entity into the "Ticketsystem" schema by default, with an identity key, required
 * TicketId and BenutzerId ints and a required datetime. Only TicketId is wired to a navigation, as
 * a required relationship to the ticket's collection.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Ticketsystem_AgentLiestTicketConfiguration : EntityTypeConfiguration<Ticketsystem_AgentLiestTicket>
    {
        public Ticketsystem_AgentLiestTicketConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_AgentLiestTicketConfiguration(string schema)
        {
            ToTable(schema + ".tAgentLiestTicket");
            HasKey(x => x.AgentLiestTicketId);
            Property(x => x.AgentLiestTicketId).HasColumnName(@"kAgentLiestTicket").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.TicketId).HasColumnName(@"kTicket").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            // SQL Server datetime starts in year 1753, so saving an unset DateTime (year 1) fails
            // at the database.
            Property(x => x.Zeitpunkt).HasColumnName(@"dZeitpunkt").IsRequired().HasColumnType("datetime");

            // Foreign keys
            HasRequired(a => a.Ticketsystem_Ticket).WithMany(b => b.Ticketsystem_AgentLiestTickets).HasForeignKey(c => c.TicketId);
        }
    }

}
