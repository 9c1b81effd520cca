/*
 * Entity Framework 6 fluent mapping that ties the signature entity to the
 * tAusgangskanalEmailBenutzerSignatur table in a chosen schema, naming each column and giving its
 * SQL type. Each row must link to one outgoing e-mail channel and to one file that holds the HTML
 * content. Both links are set up as required, and each parent entity exposes the rows as a
 * collection.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Ticketsystem_AusgangskanalEmailBenutzerSignaturConfiguration : EntityTypeConfiguration<Ticketsystem_AusgangskanalEmailBenutzerSignatur>
    {
        /// <summary>
        /// The schema defaults to "Ticketsystem", so the table resolves to
        /// Ticketsystem.tAusgangskanalEmailBenutzerSignatur.
        /// </summary>
        public Ticketsystem_AusgangskanalEmailBenutzerSignaturConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_AusgangskanalEmailBenutzerSignaturConfiguration(string schema)
        {
            ToTable(schema + ".tAusgangskanalEmailBenutzerSignatur");
            HasKey(x => x.AusgangskanalEmailBenutzerSignaturId);
            Property(x => x.AusgangskanalEmailBenutzerSignaturId).HasColumnName(@"kAusgangskanalEmailBenutzerSignatur").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.AusgangskanalEmailId).HasColumnName(@"kAusgangskanalEmail").IsRequired().HasColumnType("int");
            // BenutzerId is a plain required int. No navigation or foreign key is set up for it
            // here.
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.FileHtmlInhaltId).HasColumnName(@"kFile_HtmlInhalt").IsRequired().HasColumnType("int");
            // Foreign keys
            HasRequired(a => a.File).WithMany(b => b.Ticketsystem_AusgangskanalEmailBenutzerSignaturs).HasForeignKey(c => c.FileHtmlInhaltId);
            HasRequired(a => a.Ticketsystem_AusgangskanalEmail).WithMany(b => b.Ticketsystem_AusgangskanalEmailBenutzerSignaturs).HasForeignKey(c => c.AusgangskanalEmailId);
        }
    }
}
