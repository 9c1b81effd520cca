/*
 * Maps the printer-configuration entity onto its table with Entity Framework fluent configuration,
 * fixing each column's name, SQL type, nullability and length. The parameterless constructor
 * chains to the schema constructor with "Shipping", and all mapping runs there once while the
 * model is built.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_VersandplattformPrinterConfigurationConfiguration : EntityTypeConfiguration<Shipping_VersandplattformPrinterConfiguration> 
    {
        public Shipping_VersandplattformPrinterConfigurationConfiguration() : this("Shipping")
        {
        }

        public Shipping_VersandplattformPrinterConfigurationConfiguration(string schema)
        {
            // Joined with a dot, the default yields
            // "Shipping.tVersandplattformPrinterConfiguration", which EF splits into schema and
            // table.
            ToTable(schema + ".tVersandplattformPrinterConfiguration");
            HasKey(x => x.VersandplattformDruckDetaileinstellungId);

            // The database assigns this key on insert, and EF reads it back into the entity.
            Property(x => x.VersandplattformDruckDetaileinstellungId).HasColumnName(@"kVersandplattformDruckDetaileinstellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Rechnername).HasColumnName(@"cRechnername").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.DruckerName).HasColumnName(@"cDruckerName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.PageScaling).HasColumnName(@"nPageScaling").IsRequired().HasColumnType("int");
            Property(x => x.Orientation).HasColumnName(@"nOrientation").IsRequired().HasColumnType("int");
            Property(x => x.Exemplare).HasColumnName(@"nExemplare").IsRequired().HasColumnType("int");
            // Concurrency token: SQL Server rewrites the 8-byte value on every change, and EF
            // fails an update whose loaded value no longer matches.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.PrintDocumentTypeId).HasColumnName(@"kPrintDocumentType").IsRequired().HasColumnType("tinyint");
        }
    }
}
