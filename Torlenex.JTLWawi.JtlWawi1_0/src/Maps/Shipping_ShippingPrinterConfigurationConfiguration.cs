/*
 * Maps printer settings onto tShippingPrinterConfiguration, Shipping schema by default, with a
 * database-generated key. Every column is required, so each saved row must fill all settings.
 * Columns such as kBenutzer and kPrintDocumentType are mapped as plain values with no
 * relationships declared, and a row version guards against conflicting concurrent edits.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

// Shipping_ShippingPrinterConfiguration
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_ShippingPrinterConfigurationConfiguration : EntityTypeConfiguration<Shipping_ShippingPrinterConfiguration>
    {
        public Shipping_ShippingPrinterConfigurationConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_ShippingPrinterConfigurationConfiguration(string schema)
        {
            ToTable(schema + ".tShippingPrinterConfiguration");
            HasKey(x => x.ShippingDruckDetaileinstellungId);

            Property(x => x.ShippingDruckDetaileinstellungId).HasColumnName("kShippingDruckDetaileinstellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ShippingServiceProviderType).HasColumnName("nShippingServiceProviderType").IsRequired().HasColumnType("int");
            Property(x => x.Rechnername).HasColumnName("cRechnername").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.DruckerName).HasColumnName("cDruckerName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.PageScaling).HasColumnName("nPageScaling").IsRequired().HasColumnType("int");
            Property(x => x.Orientation).HasColumnName("nOrientation").IsRequired().HasColumnType("int");
            Property(x => x.Exemplare).HasColumnName("nExemplare").IsRequired().HasColumnType("int");
            // Although it sits among ordinary columns, the row version still behaves the same way:
            // SQL Server sets it on each write, and a stale update raises a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Despite the Id name, this column is a tinyint, so the property must be a byte
            // holding 0 to 255, not an int.
            Property(x => x.PrintDocumentTypeId).HasColumnName("kPrintDocumentType").IsRequired().HasColumnType("tinyint");
        }
    }
}
