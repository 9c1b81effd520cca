using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;



namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// EntityTypeConfiguration for entity type SCX_ChannelAttributeValueView.
    /// </summary>
    public class SCX_ChannelAttributeValueViewConfiguration
        : EntityTypeConfiguration<SCX_ChannelAttributeValueView>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SCX_ChannelAttributeValueViewConfiguration"/> class.
        /// </summary>
        public SCX_ChannelAttributeValueViewConfiguration()
            : this("SCX")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SCX_ChannelAttributeValueViewConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The schema to use for the table name.</param>
        public SCX_ChannelAttributeValueViewConfiguration(string schema)
        {
            // Maps a database view; EF needs a key even for read-only sets, so one is declared
            // over the view's columns.
            ToTable(schema + ".vChannelAttributeValue");
            // The key assumes each attribute, value and shop combination appears only once;
            // duplicate rows in the view would be merged into one tracked entity.
            HasKey(x => new { x.AttributeId, x.Value, x.ShopScxId });

            Property(x => x.AttributeId).HasColumnName("cAttributeId").IsRequired().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.Value).HasColumnName("cValue").IsRequired().HasColumnType("nvarchar");
            Property(x => x.ShopScxId).HasColumnName("kShopScx").IsRequired().HasColumnType("int");
        }
    }

}
