/*
 * Maps the SCX sales-channel offer view onto its entity for Entity Framework 6, binding each
 * property to a column with a fixed SQL type, nullability, length or precision. The schema is
 * taken once in the constructor and put in front of the view name, and the parameterless
 * constructor supplies SCX. A view has no primary key, so the entity key is built from eleven
 * columns that are all mapped as required.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class SCX_SalesChannelOfferViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_SalesChannelOfferView>
  {
    public SCX_SalesChannelOfferViewConfiguration()
    : this("SCX")
    {
    }
    
    /// <summary>
    /// The schema is joined to the view name with a dot, so passing dbo targets
    /// dbo.vSalesChannelOffer.
    /// </summary>
    public SCX_SalesChannelOfferViewConfiguration(string schema)
    {
      ToTable(schema + ".vSalesChannelOffer");
	    // Entity Framework needs a key to track entities, so rows that agree on all eleven of
	    // these values are treated as the same entity when read. Nullable columns such as Quantity
	    // or ProductId are left out of the key.
	    HasKey(x => new { x.OfferId, x.CategoryId, x.QuantityUpdatedAt, x.Status, x.Channel, x.SellerId, x.ShopId, x.ChannelId, x.Mindestbestand, x.MaximalerBestand, x.ParentOfferId});
      Property(x => x.OfferId).HasColumnName("kOffer").IsRequired().HasColumnType("bigint");
      Property(x => x.CategoryId).HasColumnName("kCategory").IsRequired().HasColumnType("int");
      // Precision 26 with scale 13 leaves 13 digits before the decimal point, while the other
      // decimal columns use 25,13 and leave 12.
      Property(x => x.Quantity).HasColumnName("fQuantity").IsOptional().HasColumnType("decimal").HasPrecision(26, 13);
      Property(x => x.LastUpdatedQuantity).HasColumnName("fLastUpdatedQuantity").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
      Property(x => x.QuantityUpdatedAt).HasColumnName("dQuantityUpdatedAt").IsRequired().HasColumnType("datetime");
      Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("tinyint");
      Property(x => x.ProductId).HasColumnName("kProduct").IsOptional().HasColumnType("int");
      Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
      Property(x => x.SellerId).HasColumnName("cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
      Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
      Property(x => x.ChannelId).HasColumnName("kChannel").IsRequired().HasColumnType("int");
      Property(x => x.Category).HasColumnName("cCategory").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
      Property(x => x.Mindestbestand).HasColumnName("nMindestbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property(x => x.MaximalerBestand).HasColumnName("nMaximalerBestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      Property(x => x.ChannelQuantity).HasColumnName("fChannelQuantity").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
      Property(x => x.ChannelQuantityUpdatedAt).HasColumnName("dChannelQuantityUpdatedAt").IsOptional().HasColumnType("datetime");
      Property(x => x.ChannelOfferId).HasColumnName("cChannelOfferId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
      Property(x => x.ParentOfferId).HasColumnName("kParentOffer").IsRequired().HasColumnType("bigint");
      Property(x => x.IsListed).HasColumnName("nIsListed").IsOptional().HasColumnType("bit");
      Property(x => x.Gtin).HasColumnName("cGTIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
    }
  }
}
