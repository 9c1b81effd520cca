/*
 * Maps the shipping platform configuration attached to a shipment method. Each configuration has
 * an optional XML document, integration id and version. A shipment method can own many
 * configurations through the required VersandArtId foreign key, and metadata rows hang off each
 * configuration.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_VersandplattformConfigurationConfiguration : EntityTypeConfiguration<Shipping_VersandplattformConfiguration>
    {
        public Shipping_VersandplattformConfigurationConfiguration() : this("Shipping")
        {
        }

        public Shipping_VersandplattformConfigurationConfiguration(string schema)
        {
			ToTable(schema + ".tVersandplattformConfiguration");
			HasKey(x => x.VersandplattformConfigurationId);

            Property(x => x.VersandplattformConfigurationId).HasColumnName("kVersandplattformConfiguration").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Stored as SQL Server xml, so the database rejects text that is not well-formed XML.
            Property(x => x.Configuration).HasColumnName("xConfiguration").IsOptional().HasColumnType("xml");
            // A fixed-length, non-Unicode char(255) column: SQL Server pads shorter ids with
            // trailing spaces, and values are read back padded.
            Property(x => x.IntegrationId).HasColumnName("cIntegrationId").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(255);
            Property(x => x.Version).HasColumnName("cVersion").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Required foreign key for the many-to-one relationship to the shipment method, so
            // each configuration belongs to exactly one existing method.
            Property(x => x.VersandArtId).HasColumnName("kVersandArt").IsRequired().HasColumnType("int");

            // Foreign keys
            HasRequired(a => a.ShipmentMethod).WithMany(b => b.Shipping_VersandplattformConfigurations).HasForeignKey(c => c.VersandArtId);
        }
    }
}
