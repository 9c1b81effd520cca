/*
 * Maps ticket watcher rows, each pairing a user id with a ticket, onto tTicketBeobachter in the
 * given schema, which defaults to "Ticketsystem".
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

using System.Linq.Expressions;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ticketsystem_TicketBeobachterConfiguration : EntityTypeConfiguration<Ticketsystem_TicketBeobachter>
    { 
        public Ticketsystem_TicketBeobachterConfiguration() : this("Ticketsystem") { } 

        public Ticketsystem_TicketBeobachterConfiguration(string schema) 
        {
            ToTable(schema + ".tTicketBeobachter");
            HasKey(x => x.TicketBeobachterId);

            Property(x => x.TicketBeobachterId).HasColumnName("kTicketBeobachter").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.TicketId).HasColumnName("kTicket").IsRequired().HasColumnType("int");
            // kBenutzer is a plain int, and no user navigation is configured here, so this mapping
            // declares no relationship to a user table.
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            // The database computes this 8-byte timestamp on every write, and EF uses it as a
            // concurrency token. EF adds it to the WHERE clause of updates and deletes, so if the
            // row changed after loading, SaveChanges throws DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            
            // Required link: every watcher row belongs to one ticket and is listed in that
            // ticket's Ticketsystem_TicketBeobachters.
            HasRequired(a => a.Ticketsystem_Ticket).WithMany(b => b.Ticketsystem_TicketBeobachters).HasForeignKey(c => c.TicketId);
        } 

    }

}
