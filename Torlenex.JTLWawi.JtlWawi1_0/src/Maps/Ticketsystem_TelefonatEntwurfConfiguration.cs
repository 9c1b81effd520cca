/*
 * Maps the phone-call draft entity onto the tTelefonatEntwurf table for Entity Framework 6, giving
 * each property its column name and SQL type. It also ties every draft to one ticket and one HTML
 * content file. The parameterless constructor passes "Ticketsystem" to the schema constructor, so
 * both build the same mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

using System.Linq.Expressions;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ticketsystem_TelefonatEntwurfConfiguration : EntityTypeConfiguration<Ticketsystem_TelefonatEntwurf>
    { 
        public Ticketsystem_TelefonatEntwurfConfiguration() : this("Ticketsystem") { } 

        public Ticketsystem_TelefonatEntwurfConfiguration(string schema) 
        {
            // The schema is joined to the table name by plain concatenation, so a schema of
            // "Archiv" yields "Archiv.tTelefonatEntwurf".
            ToTable(schema + ".tTelefonatEntwurf");
            HasKey(x => x.TelefonatEntwurfId);

            // With Identity, the database assigns kTelefonatEntwurf on insert and EF reads it
            // back, so a key set before saving is not sent.
            Property(x => x.TelefonatEntwurfId).HasColumnName("kTelefonatEntwurf").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.TicketId).HasColumnName("kTicket").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Richtung).HasColumnName("nRichtung").IsRequired().HasColumnType("int");
            Property(x => x.Telefonnummer).HasColumnName("cTelefonnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.FileHtmlInhaltId).HasColumnName("kFile_HtmlInhalt").IsRequired().HasColumnType("int");
            Property(x => x.Erstellung).HasColumnName("dErstellung").IsRequired().HasColumnType("datetime");
            
            // Both links are required, so kFile_HtmlInhalt and kTicket must point to existing
            // rows; each draft then appears in the Ticketsystem_TelefonatEntwurfs collection of
            // its file and of its ticket.
            HasRequired(a => a.File).WithMany(b => b.Ticketsystem_TelefonatEntwurfs).HasForeignKey(c => c.FileHtmlInhaltId);
            HasRequired(a => a.Ticketsystem_Ticket).WithMany(b => b.Ticketsystem_TelefonatEntwurfs).HasForeignKey(c => c.TicketId);
        } 

    }

}
