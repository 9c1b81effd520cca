/*
 * Maps the join between tickets and labels onto tTicketLabel. Each row pairs one ticket with one
 * label under its own identity key, plus a row version that the database maintains.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ticketsystem_TicketLabelConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Ticketsystem_TicketLabel>
    {
        public Ticketsystem_TicketLabelConfiguration() : this("Ticketsystem")
        {
        }
        
        public Ticketsystem_TicketLabelConfiguration(string schema)
        {
            ToTable(schema + ".tTicketLabel");
            HasKey(x => x.TicketLabelId);

            Property(x => x.TicketLabelId).HasColumnName(@"kTicketLabel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.TicketId).HasColumnName(@"kTicket").IsRequired().HasColumnType("int");
            Property(x => x.LabelId).HasColumnName(@"kLabel").IsRequired().HasColumnType("int");
            // The database writes this timestamp. As a row version, its loaded value is checked on
            // update and delete, so a concurrent change causes a concurrency exception.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.Label).WithMany(b => b.Ticketsystem_TicketLabels).HasForeignKey(c => c.LabelId);
            // Both links are required, so each label assignment must point at an existing label
            // and an existing ticket.
            HasRequired(a => a.Ticketsystem_Ticket).WithMany(b => b.Ticketsystem_TicketLabels).HasForeignKey(c => c.TicketId);
        }
    }
}
