/*
 * Maps the entity SCX_SalesChannelOfferView onto vSalesChannelOffer in a configurable schema for
 * Entity Framework 6, giving each property its column name, SQL type, size and nullability. The
 * parameterless constructor passes "SCX" to the schema constructor, which does all the work, so
 * both give the same mapping and differ only in the schema prefix. No navigation properties are
 * configured, and the entity is identified by a composite key of fourteen required columns.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_SalesChannelOfferViewConfiguration : EntityTypeConfiguration<SCX_SalesChannelOfferView>
    {
        public SCX_SalesChannelOfferViewConfiguration()
            : this("SCX")
        {
        }

        /// <summary>
        /// The schema is joined to the name unchecked: "dbo" gives "dbo.vSalesChannelOffer", and EF
        /// splits that dotted name into schema and table.
        /// </summary>
        public SCX_SalesChannelOfferViewConfiguration(string schema)
        {
            ToTable(schema + ".vSalesChannelOffer");
            var sCX_SalesChannelOfferView = this;
            // EF treats two rows as the same entity only when all fourteen key values match, so
            // rows sharing OfferId 5 but differing in Status are two entities. Each key member is
            // mapped IsRequired below because EF keys cannot be null, while Quantity, ProductId
            // and the other optional columns stay out of the key.
            sCX_SalesChannelOfferView.HasKey(t => new { t.OfferId, t.CategoryId, t.QuantityUpdatedAt, t.Status, t.Channel, t.SellerId, t.ShopId, t.ChannelId, t.Mindestbestand, t.MaximalerBestand, t.ParentOfferId, t.Aktion, t.PriceUpdatesSupported, t.Bestandsaktualisierung });
            // Properties
            this.Property(t => t.OfferId)
                .HasColumnName("kOffer")
                .IsRequired()
                .HasColumnType("bigint");

            this.Property(t => t.CategoryId)
                .HasColumnName("kCategory")
                .IsRequired()
                .HasColumnType("int");

            // Precision 26 with scale 13 leaves 13 digits before the point (26 − 13), one more
            // than the 25,13 columns below, which allow 12; SQL Server rejects a larger value on
            // write.
            this.Property(t => t.Quantity)
                .HasColumnName("fQuantity")
                .IsOptional()
                .HasColumnType("decimal").HasPrecision(26, 13);

            this.Property(t => t.LastUpdatedQuantity)
                .HasColumnName("fLastUpdatedQuantity")
                .IsOptional()
                .HasColumnType("decimal").HasPrecision(25, 13);

            // datetime rounds to steps of about 3 ms, and since this column is part of the key, a
            // value written with finer ticks reads back slightly different.
            this.Property(t => t.QuantityUpdatedAt)
                .HasColumnName("dQuantityUpdatedAt")
                .IsRequired()
                .HasColumnType("datetime");

            // tinyint holds 0 through 255, so the property's values must fit that range.
            this.Property(t => t.Status)
                .HasColumnName("nStatus")
                .IsRequired()
                .HasColumnType("tinyint");

            this.Property(t => t.ProductId)
                .HasColumnName("kProduct")
                .IsOptional()
                .HasColumnType("int");

            // HasMaxLength(15) caps cChannel, and EF6 validation rejects a longer string on
            // SaveChanges by default, before it reaches the database.
            this.Property(t => t.Channel)
                .HasColumnName("cChannel")
                .IsRequired()
                .HasColumnType("nvarchar").HasMaxLength(15);

            this.Property(t => t.SellerId)
                .HasColumnName("cSellerId")
                .IsRequired()
                .HasColumnType("nvarchar").HasMaxLength(50);

            this.Property(t => t.ShopId)
                .HasColumnName("kShop")
                .IsRequired()
                .HasColumnType("int");

            this.Property(t => t.ChannelId)
                .HasColumnName("kChannel")
                .IsRequired()
                .HasColumnType("int");

            this.Property(t => t.Category)
                .HasColumnName("cCategory")
                .IsOptional()
                .HasColumnType("nvarchar").HasMaxLength(512);

            this.Property(t => t.Mindestbestand)
                .HasColumnName("nMindestbestand")
                .IsRequired()
                .HasColumnType("decimal").HasPrecision(25, 13);

            this.Property(t => t.MaximalerBestand)
                .HasColumnName("nMaximalerBestand")
                .IsRequired()
                .HasColumnType("decimal").HasPrecision(25, 13);

            this.Property(t => t.ChannelQuantity)
                .HasColumnName("fChannelQuantity")
                .IsOptional()
                .HasColumnType("decimal").HasPrecision(25, 13);

            this.Property(t => t.ChannelQuantityUpdatedAt)
                .HasColumnName("dChannelQuantityUpdatedAt")
                .IsOptional()
                .HasColumnType("datetime");

            this.Property(t => t.ChannelOfferId)
                .HasColumnName("cChannelOfferId")
                .IsOptional()
                .HasColumnType("nvarchar").HasMaxLength(100);

            this.Property(t => t.ParentOfferId)
                .HasColumnName("kParentOffer")
                .IsRequired()
                .HasColumnType("bigint");

            // Unlike the required PriceUpdatesSupported and Bestandsaktualisierung, this bit
            // column is optional, so its property can also be null besides true and false.
            this.Property(t => t.IsListed)
                .HasColumnName("nIsListed")
                .IsOptional()
                .HasColumnType("bit");

            this.Property(t => t.Gtin)
                .HasColumnName("cGTIN")
                .IsOptional()
                .HasColumnType("nvarchar").HasMaxLength(255);

            this.Property(t => t.Hash)
                .HasColumnName("cHash")
                .IsOptional()
                .HasColumnType("nvarchar").HasMaxLength(40);

            this.Property(t => t.HashPreis)
                .HasColumnName("cHashPreis")
                .IsOptional()
                .HasColumnType("nvarchar").HasMaxLength(40);

            this.Property(t => t.Aktion)
                .HasColumnName("nAktion")
                .IsRequired()
                .HasColumnType("int");

            this.Property(t => t.PriceUpdatesSupported)
                .HasColumnName("nPriceUpdatesSupported")
                .IsRequired()
                .HasColumnType("bit");

            this.Property(t => t.Bestandsaktualisierung)
                .HasColumnName("nBestandsaktualisierung")
                .IsRequired()
                .HasColumnType("bit");
        }
    }
}
