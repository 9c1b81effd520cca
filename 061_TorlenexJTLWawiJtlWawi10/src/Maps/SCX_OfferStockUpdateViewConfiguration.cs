/*
 * Maps the SCX stock-update view onto SCX_OfferStockUpdateView for Entity Framework 6, so queries
 * over that entity read the view's columns by their database names. The parameterless constructor
 * passes the default schema "SCX" to the schema constructor, which does all the mapping. Passing
 * another schema points the same mapping at that schema's view.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;
using System.Linq.Expressions;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferStockUpdateViewConfiguration : EntityTypeConfiguration<SCX_OfferStockUpdateView>
    {
        public SCX_OfferStockUpdateViewConfiguration() : this("SCX")
        {
        }

        public SCX_OfferStockUpdateViewConfiguration(string schema)
        {
			// Prefixing the schema gives, for the default, "SCX.vOfferStockUpdate", which is
			// queried exactly like a table.
			ToTable(schema + ".vOfferStockUpdate");
            // The key combines the nine required columns and leaves out every optional one. Two
            // rows that agree on all nine would be tracked as one entity by the context, so the
            // view has to keep this combination unique.
            HasKey(x => new { x.ChannelId, x.Channel, x.SellerId, x.OfferId, x.QuantityUpdatedAt, x.ShopId, x.Mindestbestand, x.MaximalerBestand, x.Type });
            Property(x => x.ChannelId).HasColumnName("kChannel").IsRequired().HasColumnType("int");
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.SellerId).HasColumnName("cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.OfferId).HasColumnName("kOffer").IsRequired().HasColumnType("bigint");
            // Quantity allows 26 digits with 13 after the point, so it holds 13 integer digits,
            // one more than the 12 of the other decimal columns here.
            Property(x => x.Quantity).HasColumnName("fQuantity").IsOptional().HasColumnType("decimal").HasPrecision(26, 13);
            Property(x => x.LastUpdatedQuantity).HasColumnName("fLastUpdatedQuantity").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.QuantityUpdatedAt).HasColumnName("dQuantityUpdatedAt").IsRequired().HasColumnType("datetime");
            Property(x => x.ProductId).HasColumnName("kProduct").IsOptional().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.Mindestbestand).HasColumnName("nMindestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MaximalerBestand).HasColumnName("nMaximalerBestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ChannelQuantity).HasColumnName("fChannelQuantity").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ChannelQuantityUpdatedAt).HasColumnName("dChannelQuantityUpdatedAt").IsOptional().HasColumnType("datetime");
            Property(x => x.ChannelOfferId).HasColumnName("cChannelOfferId").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
        }
    }
}
