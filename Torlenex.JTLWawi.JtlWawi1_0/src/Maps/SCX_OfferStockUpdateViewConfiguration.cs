/*
 * Maps the entity to the view vOfferStockUpdate in the schema passed to the second constructor,
 * which the parameterless constructor sets to "SCX", and binds each property to its column name
 * and SQL type. The key spans nine required columns, while the nullable quantity, product and
 * channel columns are left outside it.
 */
using System;
using System.Data.Entity.ModelConfiguration;

// ReSharper disable InconsistentNaming
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferStockUpdateViewConfiguration : EntityTypeConfiguration<Entities.SCX_OfferStockUpdateView>
    {
		public SCX_OfferStockUpdateViewConfiguration()
			: this("SCX")
		{
        }

        public SCX_OfferStockUpdateViewConfiguration(string schema) 
		{
            ToTable(schema + ".vOfferStockUpdate");
            // EF resolves rows with equal values in all nine key columns to the same tracked
            // instance, so two view rows that differ only in an optional column such as fQuantity
            // or kProduct would come back as one entity.
            HasKey(x => new { x.ChannelId, x.Channel, x.SellerId, x.OfferId, x.QuantityUpdatedAt, x.ShopId, x.Mindestbestand, x.MaximalerBestand, x.Type });

            Property(x => x.ChannelId).HasColumnName("kChannel").IsRequired().HasColumnType("int");
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.SellerId).HasColumnName("cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.OfferId).HasColumnName("kOffer").IsRequired().HasColumnType("bigint");
            // fQuantity allows 26 digits with 13 after the point, so 13 before it; the other
            // decimal columns here use 25, leaving 12 integer digits.
            Property(x => x.Quantity).HasColumnName("fQuantity").IsOptional().HasColumnType("decimal").HasPrecision(26, 13);
            Property(x => x.LastUpdatedQuantity).HasColumnName("fLastUpdatedQuantity").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.QuantityUpdatedAt).HasColumnName("dQuantityUpdatedAt").IsRequired().HasColumnType("datetime");
            Property(x => x.ProductId).HasColumnName("kProduct").IsOptional().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.Mindestbestand).HasColumnName("nMindestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MaximalerBestand).HasColumnName("nMaximalerBestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ChannelQuantity).HasColumnName("fChannelQuantity").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ChannelQuantityUpdatedAt).HasColumnName("dChannelQuantityUpdatedAt").IsOptional().HasColumnType("datetime");
            Property(x => x.ChannelOfferId).HasColumnName("cChannelOfferId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // nType is a tinyint, so stored values range from 0 to 255.
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
        }
    }
}
// ReSharper restore InconsistentNaming
