/*
 * Maps per-locale labels for FBA configuration entries to Amazon_FbaConfigurationLanguage. Each
 * row has its own identity key, a required kFbaConfiguration column, a locale and a label. The
 * relationship at the end ties each row to its parent Amazon_FbaConfiguration, so navigation works
 * in both directions.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class Amazon_FbaConfigurationLanguageConfiguration : EntityTypeConfiguration<Amazon_FbaConfigurationLanguage> {
        public Amazon_FbaConfigurationLanguageConfiguration() : this("Amazon") {
        }
        public Amazon_FbaConfigurationLanguageConfiguration(string schema) {
            this.ToTable(schema + ".tFbaConfigurationLanguage");
            this.HasKey(x => x.FbaConfigurationLanguageId);
            
            // Properties
            this.Property(x => x.FbaConfigurationLanguageId)
                .HasColumnName(@"kFbaConfigurationLanguage")
                .IsRequired()
                .HasColumnType("int")
                // DatabaseGeneratedOption.Identity
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // Holds the parent's kFbaConfiguration and is the foreign key of the required
            // relationship at the end of the constructor. Every label row needs an existing
            // configuration, and a configuration reaches all of its labels through
            // Amazon_FbaConfigurationLanguages.
            this.Property(x => x.FbaConfigurationId)
                .HasColumnName(@"kFbaConfiguration")
                .IsRequired()
                .HasColumnType("int");
            // Locale codes are limited to 10 characters; "de-DE", for example, uses five.
            this.Property(x => x.Locale)
                .HasColumnName(@"cLocale")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(10);
            this.Property(x => x.Label)
                .HasColumnName(@"cLabel")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            
            // Relationships
            this.HasRequired(a => a.Amazon_FbaConfiguration)
                .WithMany(b => b.Amazon_FbaConfigurationLanguages)
                .HasForeignKey(c => c.FbaConfigurationId);
        }
    }
}
