/*
 * Maps the ticket-relation entity onto the tTicketRelation table, which links a base ticket to
 * another ticket and records which user created the link and when. The parameterless constructor
 * uses the "Ticketsystem" schema, and the column names carry a one-letter prefix that the property
 * names drop.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    public class Ticketsystem_TicketRelationConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Ticketsystem_TicketRelation>
    {
        public Ticketsystem_TicketRelationConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_TicketRelationConfiguration(string schema)
        {
            ToTable(schema + ".tTicketRelation");
            HasKey(x => x.TicketRelationId);

            // This is an identity column: the database assigns the value on insert and Entity
            // Framework reads it back, so any value set before saving is not used.
            Property(x => x.TicketRelationId).HasColumnName(@"kTicketRelation").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.BasisticketId).HasColumnName(@"kBasisticket").IsRequired().HasColumnType("int");
            Property(x => x.VerknuepftesTicketId).HasColumnName(@"kVerknuepftesTicket").IsRequired().HasColumnType("int");
            Property(x => x.Erstelldatum).HasColumnName(@"dErstelldatum").IsRequired().HasColumnType("datetime");
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");

            // Foreign keys
            HasRequired(a => a.Ticketsystem_Ticket_KBasisticket).WithMany(b => b.Ticketsystem_TicketRelations_KBasisticket).HasForeignKey(c => c.BasisticketId);
            // Both foreign keys point at the ticket entity, so each one gets its own pair of
            // navigation properties. Without separate pairs, EF could not tell which column feeds
            // which collection.
            HasRequired(a => a.Ticketsystem_Ticket_KVerknuepftesTicket).WithMany(b => b.Ticketsystem_TicketRelations_KVerknuepftesTicket).HasForeignKey(c => c.VerknuepftesTicketId);
        }
    }

}
#pragma warning restore 1591
