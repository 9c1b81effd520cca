/*
 * Maps a table in the given schema, "SCX" by default, that links a Versandart and shop pair to one
 * shipping rule id. No navigation or foreign key is declared, so the rule link is a plain int
 * column.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    // SCX_ShippingRuleMapping

    public class SCX_ShippingRuleMappingConfiguration : EntityTypeConfiguration<Entities.SCX_ShippingRuleMapping>
    {
        public SCX_ShippingRuleMappingConfiguration()
            : this("SCX")
        {
        }

        public SCX_ShippingRuleMappingConfiguration(string schema)
        {
            ToTable(schema + ".tShippingRuleMapping");
            // Composite key: each Versandart and shop pair can appear only once, so one pair maps
            // to at most one rule.
            HasKey(x => new { x.VersandartId, x.ShopId });

            // Both key parts are set by the caller, because the database generates neither.
            Property(x => x.VersandartId).HasColumnName("kVersandart").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.ShippingRuleId).HasColumnName("kShippingRule").IsRequired().HasColumnType("int");
        }
    }
}
