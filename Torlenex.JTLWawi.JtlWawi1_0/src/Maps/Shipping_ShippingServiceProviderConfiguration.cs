/*
 * Maps the shipping service provider entity onto its table with the Entity Framework 6 fluent API.
 * It sets the table, the key and each column's name, SQL type, nullability and how its value is
 * generated. The rules take effect only once an instance is added to a model builder's
 * configurations.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_ShippingServiceProviderConfiguration : EntityTypeConfiguration<Shipping_ShippingServiceProvider>
    {
        /// <summary>
        /// Defaults the schema to Shipping, so the table name becomes "Shipping" +
        /// ".tShippingServiceProvider" = Shipping.tShippingServiceProvider.
        /// </summary>
        public Shipping_ShippingServiceProviderConfiguration() : this("Shipping")
        {
        }

        public Shipping_ShippingServiceProviderConfiguration(string schema)
        {
			ToTable(schema + ".tShippingServiceProvider");
			HasKey(x => x.ShippingServiceProviderId);

            // Identity lets SQL Server assign the key on insert, and EF reads the new value back
            // into the entity after saving.
            Property(x => x.ShippingServiceProviderId).HasColumnName("kShippingServiceProvider").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ShippingServiceProviderType).HasColumnName("nShippingServiceProviderType").IsRequired().HasColumnType("tinyint");
            Property(x => x.TrackingServiceProviderType).HasColumnName("nTrackingServiceProviderType").IsRequired().HasColumnType("tinyint");
            // As a tinyint column the order number only holds 0 to 255.
            Property(x => x.OrderNo).HasColumnName("nOrderNo").IsRequired().HasColumnType("tinyint");
            Property(x => x.Beta).HasColumnName("nBeta").IsRequired().HasColumnType("tinyint");
            Property(x => x.Visible).HasColumnName("nVisible").IsRequired().HasColumnType("tinyint");
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(64);
            // Row version token: EF adds its value to the WHERE clause of updates and deletes. If
            // another writer changed the row after it was read, the save fails with a concurrency
            // exception instead of overwriting the row.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
