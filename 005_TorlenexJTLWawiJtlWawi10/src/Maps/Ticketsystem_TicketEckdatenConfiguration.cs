/*
 * Maps per-ticket summary data onto tTicketEckdaten, with a required link to the ticket. The
 * summary covers message and attachment counts and details of the first and last message.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ticketsystem_TicketEckdatenConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Ticketsystem_TicketEckdaten>
    {
        public Ticketsystem_TicketEckdatenConfiguration() : this("Ticketsystem")
        {
        }
        
        public Ticketsystem_TicketEckdatenConfiguration(string schema)
        {
            ToTable(schema + ".tTicketEckdaten");
            // The key spans six columns rather than TicketId alone. Entity Framework treats two
            // rows as the same entity only when the ticket id, both counts, the first message
            // content, the last direction and the last receipt time all match, so a row with
            // different counts has a different entity key.
            HasKey(x => new { x.TicketId, x.AnzahlNachrichten, x.AnzahlAnhaenge, x.InhaltErsteNachricht, x.RichtungLetzteNachricht, x.EmpfangLetzteNachricht });

            Property(x => x.TicketId).HasColumnName(@"kTicket").IsRequired().HasColumnType("int");
            Property(x => x.AnzahlNachrichten).HasColumnName(@"nAnzahlNachrichten").IsRequired().HasColumnType("int");
            Property(x => x.AnzahlAnhaenge).HasColumnName(@"nAnzahlAnhaenge").IsRequired().HasColumnType("int");
            Property(x => x.InhaltErsteNachricht).HasColumnName(@"cInhaltErsteNachricht").IsRequired().HasColumnType("nvarchar");
            Property(x => x.RichtungLetzteNachricht).HasColumnName(@"nRichtungLetzteNachricht").IsRequired().HasColumnType("int");
            // Title and sender are the only optional columns, and they are non-Unicode varchar,
            // unlike the nvarchar first-message content.
            Property(x => x.TitelErsteNachricht).HasColumnName(@"cTitelErsteNachricht").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(998);
            Property(x => x.AbsenderErsteNachricht).HasColumnName(@"cAbsenderErsteNachricht").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.EmpfangLetzteNachricht).HasColumnName(@"dEmpfangLetzteNachricht").IsRequired().HasColumnType("datetime");

            // Foreign keys
            HasRequired(a => a.Ticketsystem_Ticket).WithMany(b => b.Ticketsystem_TicketEckdatens).HasForeignKey(c => c.TicketId);
        }
    }
}
