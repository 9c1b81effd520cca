/*
 * Maps the central ticket entity onto tTicket, configuring its identity key, its columns, a
 * row-version concurrency token and its links to status, customer and supplier. The draft,
 * watcher, label and summary mappings in this document hang their collections or one-to-one
 * reference on this entity.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

using System.Linq.Expressions;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ticketsystem_TicketConfiguration : EntityTypeConfiguration<Ticketsystem_Ticket>
    { 
        public Ticketsystem_TicketConfiguration() : this("Ticketsystem") { } 

        public Ticketsystem_TicketConfiguration(string schema) 
        {
            ToTable(schema + ".tTicket");
            HasKey(x => x.TicketId);

            Property(x => x.TicketId).HasColumnName("kTicket").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // cEindeutigeId is required, with a width of 255 characters.
            Property(x => x.EindeutigeId).HasColumnName("cEindeutigeId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.StatusId).HasColumnName("kStatus").IsRequired().HasColumnType("int");
            // A tinyint column maps to a byte property, so priority values range from 0 to 255.
            Property(x => x.Prioritaet).HasColumnName("nPrioritaet").IsRequired().HasColumnType("tinyint");
            // The four date columns are optional, so their properties are nullable. SQL datetime
            // cannot store dates before 1753, so saving DateTime.MinValue instead of null fails.
            Property(x => x.Loesung).HasColumnName("dLoesung").IsOptional().HasColumnType("datetime");
            Property(x => x.Aenderung).HasColumnName("dAenderung").IsOptional().HasColumnType("datetime");
            Property(x => x.Wiedervorlage).HasColumnName("dWiedervorlage").IsOptional().HasColumnType("datetime");
            Property(x => x.FaelligAm).HasColumnName("dFaelligAm").IsOptional().HasColumnType("datetime");
            // This is the same computed timestamp concurrency token as on the other ticket tables.
            // A stale ticket update makes SaveChanges throw rather than overwrite.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // The creator is required and the assignee optional. Neither user id has a
            // relationship configured in this mapping.
            Property(x => x.BenutzerErstellerId).HasColumnName("kBenutzer_Ersteller").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerBearbeiterId).HasColumnName("kBenutzer_Bearbeiter").IsOptional().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            // Bit columns map to bool properties and must always be set, because they are
            // required.
            Property(x => x.IstInPapierkorb).HasColumnName("nIstInPapierkorb").IsRequired().HasColumnType("bit");
            Property(x => x.LieferantId).HasColumnName("kLieferant").IsOptional().HasColumnType("int");
            Property(x => x.Benutzererstellt).HasColumnName("nBenutzererstellt").IsRequired().HasColumnType("bit");
            Property(x => x.VollstaendigAngelegt).HasColumnName("nVollstaendigAngelegt").IsRequired().HasColumnType("bit");
            
            // Customer and supplier are both optional: a null KundeId or LieferantId means no
            // link. The mapping does not stop both from being set on one ticket.
            HasOptional(a => a.Customer).WithMany(b => b.Ticketsystem_Tickets).HasForeignKey(c => c.KundeId);
            HasOptional(a => a.Supplier).WithMany(b => b.Ticketsystem_Tickets).HasForeignKey(c => c.LieferantId);
            // A status is required, so kStatus must reference an existing status row.
            HasRequired(a => a.Ticketsystem_Status).WithMany(b => b.Ticketsystem_Tickets).HasForeignKey(c => c.StatusId);
        } 

    }

}
