/*
 * Maps the printer configuration entity onto table tShippingPrinterConfiguration, which is in
 * schema Shipping unless another schema is passed. Every column is required. Two required
 * relationships tie each row to one print document type and one shipping service provider, and
 * each of those owns a collection of these configurations.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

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
            Property(x => x.Rechnername).HasColumnName("cRechnername").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.DruckerName).HasColumnName("cDruckerName").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.PageScaling).HasColumnName("nPageScaling").IsRequired().HasColumnType("int");
            Property(x => x.Orientation).HasColumnName("nOrientation").IsRequired().HasColumnType("int");
            // This is the foreign key of the first relationship below, so its tinyint type has to
            // match the key type of the print document type.
            Property(x => x.PrintDocumentTypeId).HasColumnName("kPrintDocumentType").IsRequired().HasColumnType("tinyint");
            Property(x => x.Exemplare).HasColumnName("nExemplare").IsRequired().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.Shipping_PrintDocumentType).WithMany(b => b.Shipping_ShippingPrinterConfigurations).HasForeignKey(c => c.PrintDocumentTypeId);
            // The provider link uses ShippingServiceProviderType as its foreign key. Its int value
            // must therefore equal a provider's ShippingServiceProviderId, which is the key in
            // that entity's map. It is not compared with the provider's own tinyint
            // ShippingServiceProviderType column.
            HasRequired(a => a.Shipping_ShippingServiceProvider).WithMany(b => b.Shipping_ShippingPrinterConfigurations).HasForeignKey(c => c.ShippingServiceProviderType);
        }
    }

}
