/*
 * Maps Ticketsystem_Telefonat onto tTelefonat in the given schema, defaulting to Ticketsystem.
 * Each row belongs to one ticket and records a user, a direction code, a phone number and a
 * creation time. Each row must also reference a File holding its HTML content.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class Ticketsystem_TelefonatConfiguration : EntityTypeConfiguration<Ticketsystem_Telefonat>
    {
		public Ticketsystem_TelefonatConfiguration() : this("Ticketsystem")
        {
        }

		public Ticketsystem_TelefonatConfiguration(string schema)
		{
		    // Table & Column Mappings
            ToTable(schema + ".tTelefonat");
			HasKey(x => x.TelefonatId);
            Property(x => x.TelefonatId).HasColumnName(@"kTelefonat").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.TicketId).HasColumnName(@"kTicket").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Richtung).HasColumnName(@"nRichtung").IsRequired().HasColumnType("int");
            // The number is required and capped at 20 characters, and any formatting characters
            // count toward that limit.
            Property(x => x.Telefonnummer).HasColumnName(@"cTelefonnummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.FileHtmlInhaltId).HasColumnName(@"kFile_HtmlInhalt").IsRequired().HasColumnType("int");
            Property(x => x.Erstellung).HasColumnName(@"dErstellung").IsRequired().HasColumnType("datetime");
            // FileHtmlInhaltId is non-nullable, so a call record can only be saved once its
            // content File exists or is added in the same SaveChanges.
            HasRequired(a => a.File).WithMany(b => b.Ticketsystem_Telefonats).HasForeignKey(c => c.FileHtmlInhaltId);
            HasRequired(a => a.Ticketsystem_Ticket).WithMany(b => b.Ticketsystem_Telefonats).HasForeignKey(c => c.TicketId);

        }
    }
}
