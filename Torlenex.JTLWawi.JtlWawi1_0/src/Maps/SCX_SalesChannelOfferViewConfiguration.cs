/*
 * Maps the sales-channel offer view, SCX.vSalesChannelOffer by default, as an entity that EF
 * tracks by a wide composite key. Each property is bound to its prefixed column with an explicit
 * SQL type, length and decimal precision. Only columns marked required take part in the key.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{

    public class SCX_SalesChannelOfferViewConfiguration : EntityTypeConfiguration<SCX_SalesChannelOfferView>
    {
        public SCX_SalesChannelOfferViewConfiguration() : this("SCX")
        {
        }

        public SCX_SalesChannelOfferViewConfiguration(string schema)
        {
            ToTable(schema + ".vSalesChannelOffer");
            // EF needs a key for the view, so the key is built from the required columns in this
            // order. Nullable columns such as Quantity, ProductId and ChannelQuantity stay out,
            // because a key member cannot be null. EF treats rows that are equal in all thirteen
            // values as one entity.
            HasKey(x => new { x.OfferId, x.CategoryId, x.QuantityUpdatedAt, x.Status, x.Channel, x.SellerId, x.ShopId, x.ChannelId, x.Mindestbestand, x.MaximalerBestand, x.ParentOfferId, x.Aktion, x.PriceUpdatesSupported });

            Property(x => x.OfferId).HasColumnName(@"kOffer").IsRequired().HasColumnType("bigint");
            Property(x => x.CategoryId).HasColumnName(@"kCategory").IsRequired().HasColumnType("int");
            // Precision 26,13 allows 13 digits before the point, one more than the 25,13 columns
            // below. For example, 999999999999.9999999999999 is the largest value of a 25,13
            // column.
            Property(x => x.Quantity).HasColumnName(@"fQuantity").IsOptional().HasColumnType("decimal").HasPrecision(26,13);
            Property(x => x.LastUpdatedQuantity).HasColumnName(@"fLastUpdatedQuantity").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.QuantityUpdatedAt).HasColumnName(@"dQuantityUpdatedAt").IsRequired().HasColumnType("datetime");
            Property(x => x.Status).HasColumnName(@"nStatus").IsRequired().HasColumnType("tinyint");
            Property(x => x.ProductId).HasColumnName(@"kProduct").IsOptional().HasColumnType("int");
            Property(x => x.Channel).HasColumnName(@"cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.SellerId).HasColumnName(@"cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            Property(x => x.ChannelId).HasColumnName(@"kChannel").IsRequired().HasColumnType("int");
            Property(x => x.Category).HasColumnName(@"cCategory").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
            // Both stock limits are required decimals and key members, unlike the optional
            // quantity columns around them.
            Property(x => x.Mindestbestand).HasColumnName(@"nMindestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.MaximalerBestand).HasColumnName(@"nMaximalerBestand").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ChannelQuantity).HasColumnName(@"fChannelQuantity").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ChannelQuantityUpdatedAt).HasColumnName(@"dChannelQuantityUpdatedAt").IsOptional().HasColumnType("datetime");
            Property(x => x.ChannelOfferId).HasColumnName(@"cChannelOfferId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // ParentOfferId is required and belongs to the key, so the view must supply a value on
            // every row.
            Property(x => x.ParentOfferId).HasColumnName(@"kParentOffer").IsRequired().HasColumnType("bigint");
            Property(x => x.IsListed).HasColumnName(@"nIsListed").IsOptional().HasColumnType("bit");
            Property(x => x.Gtin).HasColumnName(@"cGTIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Hash).HasColumnName(@"cHash").IsOptional().HasColumnType("nvarchar").HasMaxLength(40);
            Property(x => x.HashPreis).HasColumnName(@"cHashPreis").IsOptional().HasColumnType("nvarchar").HasMaxLength(40);
            Property(x => x.Aktion).HasColumnName(@"nAktion").IsRequired().HasColumnType("int");
            Property(x => x.PriceUpdatesSupported).HasColumnName(@"nPriceUpdatesSupported").IsRequired().HasColumnType("bit");
        }
    }
}
