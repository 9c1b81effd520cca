using System;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;



namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// EntityTypeConfiguration for entity type SCX_ChannelAttributeView.
    /// </summary>
    public class SCX_ChannelAttributeViewConfiguration
        : EntityTypeConfiguration<SCX_ChannelAttributeView>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SCX_ChannelAttributeViewConfiguration"/> class.
        /// </summary>
        public SCX_ChannelAttributeViewConfiguration()
            : this("SCX")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SCX_ChannelAttributeViewConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The schema to use for the table name.</param>
        public SCX_ChannelAttributeViewConfiguration(string schema)
        {
            // Maps a view; these rows are meant for reading and EF cannot rely on updates to them.
            ToTable(schema + ".vChannelAttribute");
            // Composite key over shop, channel and attribute columns, so each attribute row of a
            // shop and channel is materialized as its own entity.
            HasKey(x => new { x.ShopId, x.ShopScxId, x.ChannelId, x.ChannelDisplayName, x.AttributeId });

            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.ShopScxId).HasColumnName("kShopScx").IsRequired().HasColumnType("int");
            Property(x => x.ChannelId).HasColumnName("kChannel").IsRequired().HasColumnType("int");
            Property(x => x.ChannelDisplayName).HasColumnName("cChannelDisplayName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // Every attribute column except the key part AttributeId is optional here, unlike the
            // table mapping; consumers must check for nulls.
            Property(x => x.AttributeId).HasColumnName("cAttributeId").IsRequired().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.DisplayName).HasColumnName("cDisplayName").IsOptional().HasColumnType("nvarchar").HasMaxLength(150);
            Property(x => x.IsMultipleAllowed).HasColumnName("nIsMultipleAllowed").IsOptional().HasColumnType("bit");
            // Length 100 here against 9 on the table mapping, so values from this view may not fit
            // back into the table's column.
            Property(x => x.Type).HasColumnName("cType").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.AttributeValueValidation).HasColumnName("cAttributeValueValidation").IsOptional().HasColumnType("nvarchar").HasMaxLength(1024);
            Property(x => x.Required).HasColumnName("nRequired").IsOptional().HasColumnType("bit");
            Property(x => x.Recommended).HasColumnName("nRecommended").IsOptional().HasColumnType("bit");
            // Section lengths are 255 here but 150 on the table mapping.
            Property(x => x.Section).HasColumnName("cSection").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.SectionPosition).HasColumnName("nSectionPosition").IsOptional().HasColumnType("int");
            Property(x => x.SubSection).HasColumnName("cSubSection").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.SubSectionPosition).HasColumnName("nSubSectionPosition").IsOptional().HasColumnType("int");
            Property(x => x.Description).HasColumnName("cDescription").IsOptional().HasColumnType("nvarchar");
            Property(x => x.IsVariationDimension).HasColumnName("nIsVariationDimension").IsOptional().HasColumnType("bit");
            Property(x => x.IsRepeatableSubSection).HasColumnName("nIsRepeatableSubSection").IsOptional().HasColumnType("bit");
        }
    }

}
