/*
 * Maps the ticket entity onto tTicket, giving each column its SQL type and nullability. It links a
 * ticket to its status row and, optionally, to a customer and a supplier. Optional columns map to
 * nullable values, so a ticket may lack a solution, change, follow-up or due date, an editor, a
 * customer or a supplier.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ticketsystem_TicketConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Ticketsystem_Ticket>
    {
        public Ticketsystem_TicketConfiguration() : this("Ticketsystem")
        {
        }
        
        public Ticketsystem_TicketConfiguration(string schema)
        {
            ToTable(schema + ".tTicket");
            HasKey(x => x.TicketId);

            Property(x => x.TicketId).HasColumnName(@"kTicket").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.EindeutigeId).HasColumnName(@"cEindeutigeId").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Status).HasColumnName(@"nStatus").IsRequired().HasColumnType("int");
            // Priority is stored as tinyint, so its values must fit 0 to 255.
            Property(x => x.Prioritaet).HasColumnName(@"nPrioritaet").IsRequired().HasColumnType("tinyint");
            Property(x => x.Erstellung).HasColumnName(@"dErstellung").IsRequired().HasColumnType("datetime");
            Property(x => x.Loesung).HasColumnName(@"dLoesung").IsOptional().HasColumnType("datetime");
            Property(x => x.Aenderung).HasColumnName(@"dAenderung").IsOptional().HasColumnType("datetime");
            Property(x => x.Wiedervorlage).HasColumnName(@"dWiedervorlage").IsOptional().HasColumnType("datetime");
            Property(x => x.FaelligAm).HasColumnName(@"dFaelligAm").IsOptional().HasColumnType("datetime");
            // The database sets this value and compares it on update and delete, so saving a
            // ticket that was changed elsewhere after it was loaded raises a concurrency
            // exception.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // The creator and editor user ids are plain columns, and no relationship to a user is
            // configured in this class.
            Property(x => x.BenutzerErstellerId).HasColumnName(@"kBenutzer_Ersteller").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerBearbeiterId).HasColumnName(@"kBenutzer_Bearbeiter").IsOptional().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
            Property(x => x.IstInPapierkorb).HasColumnName(@"nIstInPapierkorb").IsRequired().HasColumnType("bit");
            Property(x => x.LieferantId).HasColumnName(@"kLieferant").IsOptional().HasColumnType("int");

            // Foreign keys
            HasOptional(a => a.Customer).WithMany(b => b.Ticketsystem_Tickets).HasForeignKey(c => c.KundeId);
            HasOptional(a => a.Supplier).WithMany(b => b.Ticketsystem_Tickets).HasForeignKey(c => c.LieferantId);
            // Status is both a required int column and the foreign key, so each ticket's status
            // value must match an existing status row.
            HasRequired(a => a.Ticketsystem_Status).WithMany(b => b.Ticketsystem_Tickets).HasForeignKey(c => c.Status);
        }
    }
}
