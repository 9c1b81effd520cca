/*
 * Maps SCX_OfferPriceUpdateView onto the vOfferPriceUpdate view, in the schema passed in or SCX by
 * default, and sets the name, SQL type, length and nullability of each column.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferPriceUpdateViewConfiguration : EntityTypeConfiguration<SCX_OfferPriceUpdateView>
    {
        /// <summary>
        /// Chaining to the schema constructor keeps a single mapping body; for example, this
        /// parameterless form maps to SCX.vOfferPriceUpdate.
        /// </summary>
        public SCX_OfferPriceUpdateViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferPriceUpdateViewConfiguration(string schema)
        {
            ToTable(schema + ".vOfferPriceUpdate");
            // The composite key uses only required columns; ProductId, ChannelOfferId and
            // HashPreis are nullable and are left out of it.
            HasKey(x => new { x.ChannelId, x.Channel, x.SellerId, x.OfferId, x.ShopId, x.Type });
            Property(x => x.ChannelId).HasColumnName(@"kChannel").IsRequired().HasColumnType("int");
            Property(x => x.Channel).HasColumnName(@"cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.SellerId).HasColumnName(@"cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.OfferId).HasColumnName(@"kOffer").IsRequired().HasColumnType("bigint");
            Property(x => x.ProductId).HasColumnName(@"kProduct").IsOptional().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            Property(x => x.ChannelOfferId).HasColumnName(@"cChannelOfferId").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // Type is stored as tinyint, so its values range from 0 to 255.
            Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.HashPreis).HasColumnName(@"cHashPreis").IsOptional().HasColumnType("nvarchar").HasMaxLength(40);
        }
    }
}
