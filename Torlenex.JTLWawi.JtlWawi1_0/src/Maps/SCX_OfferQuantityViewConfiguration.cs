/*
 * Maps the SCX offer-quantity view onto SCX_OfferQuantityView, read as if it were a table under
 * the given schema, "SCX" by default.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;
using System.Linq.Expressions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferQuantityViewConfiguration : EntityTypeConfiguration<SCX_OfferQuantityView>
    {
        public SCX_OfferQuantityViewConfiguration() : this("SCX")
        {
        }

        public SCX_OfferQuantityViewConfiguration(string schema)
        {
			ToTable(schema + ".vOfferQuantity");
            // The key uses all five required columns, not just ArtikelId, ShopId and CategoryId.
            // Rows that differ only in Mindestbestand or MaximalerBestand therefore stay distinct
            // entities.
            HasKey(x => new { x.ArtikelId, x.ShopId, x.CategoryId, x.Mindestbestand, x.MaximalerBestand });
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.CategoryId).HasColumnName("kCategory").IsRequired().HasColumnType("int");
            // Quantity has precision 26, while ChannelQuantity and both bounds use 25, all with 13
            // decimal places.
            Property(x => x.Quantity).HasColumnName("fQuantity").IsOptional().HasColumnType("decimal").HasPrecision(26, 13);
            Property(x => x.Mindestbestand).HasColumnName("nMindestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MaximalerBestand).HasColumnName("nMaximalerBestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Both channel columns are optional, so a row may carry no channel quantity or
            // timestamp.
            Property(x => x.ChannelQuantity).HasColumnName("fChannelQuantity").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ChannelQuantityUpdatedAt).HasColumnName("dChannelQuantityUpdatedAt").IsOptional().HasColumnType("datetime");
        }
    }
}
