/*
 * Maps subscription information to its table, keyed by the shipping product number. Each product
 * number therefore has at most one row, holding a validity flag, a subscription string and the
 * next update time.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_SubscriptionInformationConfiguration : EntityTypeConfiguration<Shipping_SubscriptionInformation>
    {
        public Shipping_SubscriptionInformationConfiguration() : this("Shipping")
        {
        }

        public Shipping_SubscriptionInformationConfiguration(string schema)
        {
			ToTable(schema + ".tSubscriptionInformation");
			HasKey(x => x.ShippingProduct);

            // DatabaseGeneratedOption.None means the caller must set the product number before
            // inserting. Inserting the same number twice breaks the primary key.
            Property(x => x.ShippingProduct).HasColumnName("nShippingProduct").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Valid).HasColumnName("nValid").IsRequired().HasColumnType("tinyint");
            Property(x => x.Subscription).HasColumnName("cSubscription").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.NextUpdate).HasColumnName("dNextUpdate").IsRequired().HasColumnType("datetime");
        }
    }
}
