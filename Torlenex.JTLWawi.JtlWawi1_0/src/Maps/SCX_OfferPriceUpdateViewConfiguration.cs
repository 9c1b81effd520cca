/*
 * Maps SCX_OfferPriceUpdateView onto the vOfferPriceUpdate view. The view has no declared key, so
 * six required columns are joined into a composite key, while ProductId, ChannelOfferId and
 * HashPreis are optional and stay outside it. OfferId is a bigint like kOffer in tOffer, and
 * HashPreis and ChannelOfferId use the same lengths as in tOffer, 40 and 50 characters.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferPriceUpdateViewConfiguration : EntityTypeConfiguration<SCX_OfferPriceUpdateView>
    {
        public SCX_OfferPriceUpdateViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferPriceUpdateViewConfiguration(string schema)
        {
            ToTable(schema + ".vOfferPriceUpdate");

			// The key mixes ids with the text columns Channel and SellerId, so rows with the same
			// offer, shop and type but a different channel or seller stay separate entities.
			HasKey(x => new {  x.ChannelId, x.Channel, x.SellerId, x.OfferId, x.ShopId, x.Type });

			// Properties
			Property(x => x.ChannelId) // kChannel (Primary key)
				.HasColumnName("kChannel")
				.HasColumnType("int")
				.IsRequired()
				;

			// Channel is limited to 15 characters and, as part of the key, cannot be null.
			Property(x => x.Channel) // cChannel
				.HasColumnName("cChannel")
				.HasColumnType("nvarchar")
				.IsRequired()
				.HasMaxLength(15)
				;

			Property(x => x.SellerId) // cSellerId
				.HasColumnName("cSellerId")
				.HasColumnType("nvarchar")
				.IsRequired()
				.HasMaxLength(50)
				;

			Property(x => x.OfferId) // kOffer (Primary key)
				.HasColumnName("kOffer")
				.HasColumnType("bigint")
				.IsRequired()
				;

			// ProductId may be null, which is why it cannot be part of the key: Entity Framework
			// needs a non-null value for every key column.
			Property(x => x.ProductId) // kProduct
				.HasColumnName("kProduct")
				.HasColumnType("int")
				.IsOptional()
				;

			Property(x => x.ShopId) // kShop (Primary key)
				.HasColumnName("kShop")
				.HasColumnType("int")
				.IsRequired()
				;

			Property(x => x.ChannelOfferId) // cChannelOfferId
				.HasColumnName("cChannelOfferId")
				.HasColumnType("nvarchar")
				.IsOptional()
				.HasMaxLength(50)
				;

			Property(x => x.Type) // nType (Primary key)
				.HasColumnName("nType")
				.HasColumnType("tinyint")
				.IsRequired()
				;

			Property(x => x.HashPreis) // cHashPreis
				.HasColumnName("cHashPreis")
				.HasColumnType("nvarchar")
				.IsOptional()
				.HasMaxLength(40)
				;


        }
    }
}
