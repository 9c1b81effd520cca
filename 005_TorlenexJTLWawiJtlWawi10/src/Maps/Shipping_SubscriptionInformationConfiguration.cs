/*
 * Maps subscription information onto table tSubscriptionInformation, which is in schema Shipping
 * by default, and keys it by the shipping product number. Unlike the other shipping maps it has no
 * row version, so concurrent updates are not detected.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_SubscriptionInformationConfiguration : EntityTypeConfiguration<Shipping_SubscriptionInformation>
    {
        public Shipping_SubscriptionInformationConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_SubscriptionInformationConfiguration(string schema)
        {
            ToTable(schema + ".tSubscriptionInformation");
            HasKey(x => x.ShippingProduct);

            // The key is not generated by the database, so the caller supplies the shipping
            // product value, and only one row can exist per product.
            Property(x => x.ShippingProduct).HasColumnName("nShippingProduct").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Valid).HasColumnName("nValid").IsRequired().HasColumnType("tinyint");
            Property(x => x.Subscription).HasColumnName("cSubscription").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.NextUpdate).HasColumnName("dNextUpdate").IsRequired().HasColumnType("datetime");
        }
    }

}
