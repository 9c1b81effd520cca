/*
 * Maps a DSGVO data entity onto the vTicketDsgvoDaten view, exposing each ticket's id, unique id,
 * creation date, customer or supplier, and first message title. No key generation or relationships
 * are configured.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

using System.Linq.Expressions;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ticketsystem_TicketDsgvoDatenViewConfiguration : EntityTypeConfiguration<Ticketsystem_TicketDsgvoDatenView>
    { 
        public Ticketsystem_TicketDsgvoDatenViewConfiguration() : this("Ticketsystem") { } 

        public Ticketsystem_TicketDsgvoDatenViewConfiguration(string schema) 
        {
            ToTable(schema + ".vTicketDsgvoDaten");

            Property(x => x.TicketId).HasColumnName("kTicket").IsRequired().HasColumnType("int");
            Property(x => x.EindeutigeId).HasColumnName("cEindeutigeId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // Unlike the ticket table, dErstellung is optional here, so the property must be
            // nullable.
            Property(x => x.Erstellung).HasColumnName("dErstellung").IsOptional().HasColumnType("datetime");
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            Property(x => x.LieferantId).HasColumnName("kLieferant").IsOptional().HasColumnType("int");
            Property(x => x.TitelErsteNachricht).HasColumnName("cTitelErsteNachricht").IsOptional().HasColumnType("nvarchar").HasMaxLength(998);
            // EF needs a key even for a view, so kTicket and cEindeutigeId together serve as one.
            // Rows sharing both values would be treated as the same entity when read.
            HasKey(x => new { x.TicketId, x.EindeutigeId });
        } 

    }

}
