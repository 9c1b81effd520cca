using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_FinishedSalesChannelOfferViewConfiguration : EntityTypeConfiguration<Entities.SCX_FinishedSalesChannelOfferView>
    {
        public SCX_FinishedSalesChannelOfferViewConfiguration()
            : this("SCX")
        {
        }
    
        public SCX_FinishedSalesChannelOfferViewConfiguration(string schema)
        {
            ToTable(schema + ".vFinishedSalesChannelOffer");
            // Seven required columns form the composite key. EF identifies a row by all seven
            // together, and rows that match in every one of them are treated as one entity.
            HasKey(x => new { x.OfferId, x.Channel, x.SellerId, x.Status, x.ShopId, x.IsListed, x.Type });

            Property(x => x.OfferId).HasColumnName("kOffer").IsRequired().HasColumnType("bigint");
            Property(x => x.ChannelOfferId).HasColumnName("cChannelOfferId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.SellerId).HasColumnName("cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("tinyint");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            // Nullable kArtikel stays out of the key, because EF key columns must be non-null.
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.IsListed).HasColumnName("nIsListed").IsRequired().HasColumnType("bit");
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
        }
    }
}
