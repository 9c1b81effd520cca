/*
 * Maps the language-specific text block content entity to tTextbausteinInhaltSprache, keyed by a
 * database-generated identity. Each row is tied to three required parents: a language, a file and
 * the text block itself. The configuration is added to a model builder, which applies these rules
 * when the context's model is built.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Nachrichten_TextbausteinInhaltSpracheConfiguration : EntityTypeConfiguration<Nachrichten_TextbausteinInhaltSprache>
    {
        /// <summary>
        /// Defaults to the Nachrichten schema instead of dbo, which the other maps here use, so the
        /// table resolves to Nachrichten.tTextbausteinInhaltSprache.
        /// </summary>
        public Nachrichten_TextbausteinInhaltSpracheConfiguration()
            : this("Nachrichten")
        {
        }

        public Nachrichten_TextbausteinInhaltSpracheConfiguration(string schema)
        {
            ToTable(schema + ".tTextbausteinInhaltSprache");           
            	// Primary Key
			this.HasKey(t => t.TextbausteinInhaltSpracheId);
			this.Property(t => t.TextbausteinInhaltSpracheId).HasColumnName("kTextbausteinInhaltSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
this.Property(t => t.TextbausteinId).HasColumnName("kTextbaustein").IsRequired().HasColumnType("int");
this.Property(t => t.FileId).HasColumnName("kFile").IsRequired().HasColumnType("int");
this.Property(t => t.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");

            // Relationships
			this.HasRequired(a => a.EfLanguage).WithMany(b => b.Nachrichten_TextbausteinInhaltSpraches).HasForeignKey(c => c.SpracheId);
			// Every row needs an existing file: FileId is the foreign key, and the file exposes
			// the reverse collection.
			this.HasRequired(a => a.File).WithMany(b => b.Nachrichten_TextbausteinInhaltSpraches).HasForeignKey(c => c.FileId);
			this.HasRequired(a => a.Nachrichten_Textbaustein).WithMany(b => b.Nachrichten_TextbausteinInhaltSpraches).HasForeignKey(c => c.TextbausteinId);
        }
    }
}
