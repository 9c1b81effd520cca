/*
 * Maps the Ticketsystem_Notiz entity onto the tNotiz table for Entity Framework 6, in the
 * Ticketsystem schema unless another schema is passed in. The constructor sets the key and each
 * column's name, SQL type and nullability. It also sets a rowversion concurrency token and
 * required links to a File row holding the HTML content and to the owning Ticketsystem_Ticket.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class Ticketsystem_NotizConfiguration : EntityTypeConfiguration<Ticketsystem_Notiz>
    {
		public Ticketsystem_NotizConfiguration() : this("Ticketsystem")
        {
        }

		public Ticketsystem_NotizConfiguration(string schema)
		{
		    // Table & Column Mappings
            ToTable(schema + ".tNotiz");
			HasKey(x => x.NotizId);
            Property(x => x.NotizId).HasColumnName(@"kNotiz").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar").HasMaxLength(998);
            Property(x => x.Erstellung).HasColumnName(@"dErstellung").IsRequired().HasColumnType("datetime");
            // The server stamps this 8-byte version and EF checks it on each update and delete, so
            // if another writer changed the row since it was loaded, SaveChanges fails.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.TicketId).HasColumnName(@"kTicket").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.FileHtmlInhaltId).HasColumnName(@"kFile_HtmlInhalt").IsRequired().HasColumnType("int");
            HasRequired(a => a.File).WithMany(b => b.Ticketsystem_Notizs).HasForeignKey(c => c.FileHtmlInhaltId);
            HasRequired(a => a.Ticketsystem_Ticket).WithMany(b => b.Ticketsystem_Notizs).HasForeignKey(c => c.TicketId);

        }
    }
}
