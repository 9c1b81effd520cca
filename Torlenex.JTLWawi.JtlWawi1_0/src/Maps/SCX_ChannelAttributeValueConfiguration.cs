using System;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;



namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// EntityTypeConfiguration for entity type SCX_ChannelAttributeValue.
    /// </summary>
    public class SCX_ChannelAttributeValueConfiguration
        : EntityTypeConfiguration<SCX_ChannelAttributeValue>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SCX_ChannelAttributeValueConfiguration"/> class.
        /// </summary>
        public SCX_ChannelAttributeValueConfiguration()
            : this("SCX")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SCX_ChannelAttributeValueConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The schema to use for the table name.</param>
        public SCX_ChannelAttributeValueConfiguration(string schema)
        {
            ToTable(schema + ".tChannelAttributeValue");
            HasKey(x => x.ChannelAttributeValueId);

            // Identity key assigned by the database on insert.
            Property(x => x.ChannelAttributeValueId).HasColumnName("kChannelAttributeValue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Required foreign key: each value row belongs to exactly one channel attribute, and
            // saving a value whose attribute does not exist fails.
            Property(x => x.ChannelAttributeId).HasColumnName("kChannelAttribute").IsRequired().HasColumnType("int");
            // Value and DisplayName have no length limit and map to nvarchar(max).
            Property(x => x.Value).HasColumnName("cValue").IsRequired().HasColumnType("nvarchar");
            Property(x => x.DisplayName).HasColumnName("cDisplayName").IsRequired().HasColumnType("nvarchar");
            // Sort is required; rows that never set it store 0 and share that position.
            Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("int");

            // Foreign keys
            HasRequired(a => a.SCX_ChannelAttribute).WithMany(b => b.SCX_ChannelAttributeValues).HasForeignKey(c => c.ChannelAttributeId);
        }
    }

}
