/*
 * Maps channel attribute rows to a table in a configurable schema, SCX by default, using
 * non-Unicode varchar columns and a two-part key.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_SalesChannelAttributeConfiguration: EntityTypeConfiguration<SCX_SalesChannelAttribute>
    {
        public SCX_SalesChannelAttributeConfiguration() : this("SCX")
        {
        }

        public SCX_SalesChannelAttributeConfiguration(string schema)
        {
            ToTable(schema + ".tSalesChannelAttribute");
            // Channel and value together identify a row, so one value may repeat across channels;
            // Attribute is outside the key and may be null.
            HasKey(x => new { x.Channel, x.Value });
			
            Property(x => x.Channel).HasColumnName(@"cChannel").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Attribute).HasColumnName(@"cAttribute").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Value).HasColumnName(@"cValue").IsRequired().IsUnicode(false).HasColumnType("varchar");
        }
    }

}
