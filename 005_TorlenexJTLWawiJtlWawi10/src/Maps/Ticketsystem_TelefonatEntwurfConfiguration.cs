/*
 * Maps the telephone-call draft entity onto the tTelefonatEntwurf table for Entity Framework. It
 * gives each column its SQL type and nullability, and links every draft to one ticket and to one
 * file holding its HTML content.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ticketsystem_TelefonatEntwurfConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Ticketsystem_TelefonatEntwurf>
    {
        /// <summary>
        /// Without an argument, the table is placed in the Ticketsystem schema.
        /// </summary>
        public Ticketsystem_TelefonatEntwurfConfiguration() : this("Ticketsystem")
        {
        }
        
        public Ticketsystem_TelefonatEntwurfConfiguration(string schema)
        {
            ToTable(schema + ".tTelefonatEntwurf");
            HasKey(x => x.TelefonatEntwurfId);

            // The database assigns this key on insert, and Entity Framework reads it back into the
            // entity.
            Property(x => x.TelefonatEntwurfId).HasColumnName(@"kTelefonatEntwurf").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.TicketId).HasColumnName(@"kTicket").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Richtung).HasColumnName(@"nRichtung").IsRequired().HasColumnType("int");
            Property(x => x.Telefonnummer).HasColumnName(@"cTelefonnummer").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.FileHtmlInhaltId).HasColumnName(@"kFile_HtmlInhalt").IsRequired().HasColumnType("int");
            Property(x => x.Erstellung).HasColumnName(@"dErstellung").IsRequired().HasColumnType("datetime");

            // Foreign keys
            HasRequired(a => a.File).WithMany(b => b.Ticketsystem_TelefonatEntwurfs).HasForeignKey(c => c.FileHtmlInhaltId);
            // Both links are required, so a draft needs an existing ticket row and file row, and
            // each ticket or file collects its drafts in its own collection.
            HasRequired(a => a.Ticketsystem_Ticket).WithMany(b => b.Ticketsystem_TelefonatEntwurfs).HasForeignKey(c => c.TicketId);
        }
    }
}
