/*
 * Maps ticket watcher rows, each joining one user to one ticket, onto tTicketBeobachter, with a
 * required link to the ticket and a row version for concurrency checks.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ticketsystem_TicketBeobachterConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Ticketsystem_TicketBeobachter>
    {
        public Ticketsystem_TicketBeobachterConfiguration() : this("Ticketsystem")
        {
        }
        
        public Ticketsystem_TicketBeobachterConfiguration(string schema)
        {
            ToTable(schema + ".tTicketBeobachter");
            HasKey(x => x.TicketBeobachterId);

            Property(x => x.TicketBeobachterId).HasColumnName(@"kTicketBeobachter").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.TicketId).HasColumnName(@"kTicket").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            // The database sets this 8-byte timestamp on every write, so Entity Framework never
            // sends it. As a row version, its loaded value is matched on update and delete, and if
            // another write changed it first, the save fails with a concurrency exception.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.Ticketsystem_Ticket).WithMany(b => b.Ticketsystem_TicketBeobachters).HasForeignKey(c => c.TicketId);
        }
    }
}
