/*
 * Maps the shipping service provider entity onto table tShippingServiceProvider, which is in
 * schema Shipping unless another schema is passed. The database-generated key is the value that
 * printer configurations refer to through their ShippingServiceProviderType property.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_ShippingServiceProviderConfiguration : EntityTypeConfiguration<Shipping_ShippingServiceProvider>
    {
        public Shipping_ShippingServiceProviderConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_ShippingServiceProviderConfiguration(string schema)
        {
            ToTable(schema + ".tShippingServiceProvider");
            HasKey(x => x.ShippingServiceProviderId);

            Property(x => x.ShippingServiceProviderId).HasColumnName("kShippingServiceProvider").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ShippingServiceProviderType).HasColumnName("nShippingServiceProviderType").IsRequired().HasColumnType("tinyint");
            Property(x => x.TrackingServiceProviderType).HasColumnName("nTrackingServiceProviderType").IsRequired().HasColumnType("tinyint");
            // OrderNo, Beta and Visible are all SQL tinyint, so each one holds a value from 0 to
            // 255.
            Property(x => x.OrderNo).HasColumnName("nOrderNo").IsRequired().HasColumnType("tinyint");
            Property(x => x.Beta).HasColumnName("nBeta").IsRequired().HasColumnType("tinyint");
            Property(x => x.Visible).HasColumnName("nVisible").IsRequired().HasColumnType("tinyint");
            // Name is a required non-Unicode string of at most 64 characters.
            Property(x => x.Name).HasColumnName("cName").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            // This row version is the optimistic concurrency token, and the server fills it on
            // every insert and update.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
