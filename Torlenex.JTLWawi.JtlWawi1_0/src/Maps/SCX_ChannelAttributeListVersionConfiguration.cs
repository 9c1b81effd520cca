using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;



namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// EntityTypeConfiguration for entity type SCX_ChannelAttributeListVersion.
    /// </summary>
    public class SCX_ChannelAttributeListVersionConfiguration
        : EntityTypeConfiguration<SCX_ChannelAttributeListVersion>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SCX_ChannelAttributeListVersionConfiguration"/> class.
        /// </summary>
        public SCX_ChannelAttributeListVersionConfiguration()
            : this("SCX")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SCX_ChannelAttributeListVersionConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The schema to use for the table name.</param>
        public SCX_ChannelAttributeListVersionConfiguration(string schema)
        {
            // The schema argument is concatenated as given, so a null or empty schema yields
            // ".tChannelAttributeListVersion" with no schema part.
            ToTable(schema + ".tChannelAttributeListVersion");
            // Composite key: the same list version may appear once per channel, and EF tracks rows
            // by the pair, so both values are needed to find or update a row.
            HasKey(x => new { x.AttributeListVersion, x.ChannelId });

            Property(x => x.AttributeListVersion).HasColumnName("cAttributeListVersion").IsRequired().HasColumnType("nvarchar").HasMaxLength(14);
            // This ChannelId is an nvarchar(32) string, unlike the int kChannel used by the other
            // channel tables, so no navigation to the channel entity is configured here.
            Property(x => x.ChannelId).HasColumnName("cChannelId").IsRequired().HasColumnType("nvarchar").HasMaxLength(32);
        }
    }

}
