/*
 * Maps the FBA configuration table to Amazon_FbaConfiguration, with an identity key, a required
 * text value and a required numeric type code. Per-locale labels for each entry are kept in
 * tFbaConfigurationLanguage, which references this key.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class Amazon_FbaConfigurationConfiguration : EntityTypeConfiguration<Amazon_FbaConfiguration> {
        public Amazon_FbaConfigurationConfiguration() : this("Amazon") {
        }
        public Amazon_FbaConfigurationConfiguration(string schema) {
            this.ToTable(schema + ".tFbaConfiguration");
            this.HasKey(x => x.FbaConfigurationId);
            
            // Properties
            this.Property(x => x.FbaConfigurationId)
                .HasColumnName(@"kFbaConfiguration")
                .IsRequired()
                .HasColumnType("int")
                // DatabaseGeneratedOption.Identity
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // A null value fails validation, and so does a value longer than 255 characters.
            this.Property(x => x.Value)
                .HasColumnName(@"cValue")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            // tinyint holds 0 to 255, so a type code outside that range cannot be stored.
            this.Property(x => x.Type)
                .HasColumnName(@"nType")
                .IsRequired()
                .HasColumnType("tinyint");
        }
    }
}
