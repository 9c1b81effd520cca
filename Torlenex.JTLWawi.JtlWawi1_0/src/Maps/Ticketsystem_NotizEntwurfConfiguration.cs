/*
 * Maps the Ticketsystem_NotizEntwurf entity onto tNotizEntwurf in the given schema, defaulting to
 * Ticketsystem. It has the same ticket, user and HTML content columns as the note mapping, but
 * adds a subject and creation date. It has no rowversion, and its link to the content file is
 * optional.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class Ticketsystem_NotizEntwurfConfiguration : EntityTypeConfiguration<Ticketsystem_NotizEntwurf>
    {
		public Ticketsystem_NotizEntwurfConfiguration() : this("Ticketsystem")
        {
        }

		public Ticketsystem_NotizEntwurfConfiguration(string schema)
		{
		    // Table & Column Mappings
            ToTable(schema + ".tNotizEntwurf");
			HasKey(x => x.NotizEntwurfId);
            Property(x => x.NotizEntwurfId).HasColumnName(@"kNotizEntwurf").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.TicketId).HasColumnName(@"kTicket").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Betreff).HasColumnName(@"cBetreff").IsOptional().HasColumnType("nvarchar").HasMaxLength(998);
            Property(x => x.Erstelldatum).HasColumnName(@"dErstelldatum").IsRequired().HasColumnType("datetime");
            // This foreign key is nullable, so a draft can be saved with no content file;
            // HasOptional below matches this, and the File navigation is then null.
            Property(x => x.FileHtmlInhaltId).HasColumnName(@"kFile_HtmlInhalt").IsOptional().HasColumnType("int");
            HasOptional(a => a.File).WithMany(b => b.Ticketsystem_NotizEntwurfs).HasForeignKey(c => c.FileHtmlInhaltId);
            HasRequired(a => a.Ticketsystem_Ticket).WithMany(b => b.Ticketsystem_NotizEntwurfs).HasForeignKey(c => c.TicketId);

        }
    }
}
