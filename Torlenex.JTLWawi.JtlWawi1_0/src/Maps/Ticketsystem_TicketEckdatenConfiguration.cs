/*
 * Maps per-ticket summary data onto tTicketEckdaten, such as message and attachment counts, first
 * message content, title and sender, and the last message's direction and time. The summary shares
 * its primary key with the ticket, forming a one-to-zero-or-one link.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

using System.Linq.Expressions;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ticketsystem_TicketEckdatenConfiguration : EntityTypeConfiguration<Ticketsystem_TicketEckdaten>
    { 
        public Ticketsystem_TicketEckdatenConfiguration() : this("Ticketsystem") { } 

        public Ticketsystem_TicketEckdatenConfiguration(string schema) 
        {
            ToTable(schema + ".tTicketEckdaten");
            HasKey(x => x.TicketId);

            // With None, the key is not generated here; it must equal the owning ticket's kTicket.
            Property(x => x.TicketId).HasColumnName("kTicket").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.AnzahlNachrichten).HasColumnName("nAnzahlNachrichten").IsRequired().HasColumnType("int");
            Property(x => x.AnzahlAnhaenge).HasColumnName("nAnzahlAnhaenge").IsRequired().HasColumnType("int");
            // Unlike the title and sender columns, no maximum length is configured for the first
            // message content.
            Property(x => x.InhaltErsteNachricht).HasColumnName("cInhaltErsteNachricht").IsRequired().HasColumnType("nvarchar");
            Property(x => x.RichtungLetzteNachricht).HasColumnName("nRichtungLetzteNachricht").IsRequired().HasColumnType("int");
            Property(x => x.TitelErsteNachricht).HasColumnName("cTitelErsteNachricht").IsOptional().HasColumnType("nvarchar").HasMaxLength(998);
            Property(x => x.AbsenderErsteNachricht).HasColumnName("cAbsenderErsteNachricht").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EmpfangLetzteNachricht).HasColumnName("dEmpfangLetzteNachricht").IsRequired().HasColumnType("datetime");
            
            // The summary is the dependent side: it needs a ticket, while a ticket may have none.
            // The shared key kTicket acts as the foreign key.
            HasRequired(a => a.Ticketsystem_Ticket).WithOptional(b => b.Ticketsystem_TicketEckdaten);
        } 

    }

}
