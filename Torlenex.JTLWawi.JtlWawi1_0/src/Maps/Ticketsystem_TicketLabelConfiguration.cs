/*
 * Maps ticket-label join rows onto tTicketLabel, each linking one ticket to one label. The key is
 * a separate identity column rather than the two ids together.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

using System.Linq.Expressions;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ticketsystem_TicketLabelConfiguration : EntityTypeConfiguration<Ticketsystem_TicketLabel>
    { 
        public Ticketsystem_TicketLabelConfiguration() : this("Ticketsystem") { } 

        public Ticketsystem_TicketLabelConfiguration(string schema) 
        {
            ToTable(schema + ".tTicketLabel");
            HasKey(x => x.TicketLabelId);

            // The identity key gives each row its own id, so this mapping does not prevent the
            // same label from being attached twice to one ticket.
            Property(x => x.TicketLabelId).HasColumnName("kTicketLabel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.TicketId).HasColumnName("kTicket").IsRequired().HasColumnType("int");
            Property(x => x.LabelId).HasColumnName("kLabel").IsRequired().HasColumnType("int");
            // This computed timestamp acts as a concurrency token, so updating or deleting a join
            // row that changed after loading makes SaveChanges throw.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            
            // Both links are required: every row needs an existing label and ticket, and it
            // appears in both parents' Ticketsystem_TicketLabels collections.
            HasRequired(a => a.Label).WithMany(b => b.Ticketsystem_TicketLabels).HasForeignKey(c => c.LabelId);
            HasRequired(a => a.Ticketsystem_Ticket).WithMany(b => b.Ticketsystem_TicketLabels).HasForeignKey(c => c.TicketId);
        } 

    }

}
