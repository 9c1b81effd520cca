/*
 * Maps tTicketRelation rows, each linking the ticket in kBasisticket to the ticket in
 * kVerknuepftesTicket and recording a creation date and the id in kBenutzer. The key is a
 * database-generated identity. The two ticket ids are required foreign keys, each paired with its
 * own navigation and inverse collection, so one row takes part in two separate relationships.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class Ticketsystem_TicketRelationConfiguration : EntityTypeConfiguration<Entities.Ticketsystem_TicketRelation>
    {
        public Ticketsystem_TicketRelationConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_TicketRelationConfiguration(string schema)
        {
            ToTable(schema + ".tTicketRelation");
            HasKey(x => x.TicketRelationId);

            // The database assigns kTicketRelation on insert, and Entity Framework reads the new
            // value back into TicketRelationId after saving, so new rows need no id set.
            Property(x => x.TicketRelationId)
                .HasColumnName(@"kTicketRelation")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.BasisticketId)
                .HasColumnName(@"kBasisticket")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.VerknuepftesTicketId)
                .HasColumnName(@"kVerknuepftesTicket")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Erstelldatum)
                .HasColumnName(@"dErstelldatum")
                .IsRequired()
                .HasColumnType("datetime");

            Property(x => x.BenutzerId)
                .HasColumnName(@"kBenutzer")
                .IsRequired()
                .HasColumnType("int");

            // Relationships  
            this.HasRequired(a => a.Ticketsystem_Ticket_KBasisticket)
                .WithMany(b => b.Ticketsystem_TicketRelations_KBasisticket)
                .HasForeignKey(c => c.BasisticketId);

            // Like the link above, this one names its own inverse collection, so each of the two
            // foreign keys is tied to exactly one navigation pair. Being required, a relation row
            // cannot be saved without both tickets set.
            this.HasRequired(a => a.Ticketsystem_Ticket_KVerknuepftesTicket)
                .WithMany(b => b.Ticketsystem_TicketRelations_KVerknuepftesTicket)
                .HasForeignKey(c => c.VerknuepftesTicketId);
        }
    }

}
