/*
 * Maps shipping rules to a table in the given schema, "SCX" by default, with a database-generated
 * key. Each rule belongs to exactly one channel through kChannel, and that channel lists its rules
 * as a collection.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    // SCX_ShippingRule

    public class SCX_ShippingRuleConfiguration : EntityTypeConfiguration<Entities.SCX_ShippingRule>
    {
        public SCX_ShippingRuleConfiguration()
            : this("SCX")
        {
        }

        public SCX_ShippingRuleConfiguration(string schema)
        {
            ToTable(schema + ".tShippingRule");
            HasKey(x => x.ShippingRuleId);

            Property(x => x.ShippingRuleId).HasColumnName("kShippingRule").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // Required foreign key of the channel relationship below, so a rule cannot exist
            // without a channel.
            Property(x => x.ChannelId).HasColumnName("kChannel").IsRequired().HasColumnType("int");
            // The carrier id is a required string of up to 100 characters, while the display name
            // may be null.
            Property(x => x.CarrierId).HasColumnName("cCarrierId").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.DisplayName).HasColumnName("cDisplayName").IsOptional().HasColumnType("nvarchar").HasMaxLength(150);

            // Foreign keys
            HasRequired(a => a.SCX_Channel).WithMany(b => b.SCX_ShippingRules).HasForeignKey(c => c.ChannelId);
        }
    }
}
