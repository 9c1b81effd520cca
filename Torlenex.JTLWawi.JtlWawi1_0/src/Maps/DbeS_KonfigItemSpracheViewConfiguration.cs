/*
 * Maps an entity onto the configuration item text view, which holds a name and description per
 * language and shop. The schema is "DbeS" unless another is passed in.
 */
#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_KonfigItemSpracheViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<JtlWawi1_0.Entities.DbeS_KonfigItemSpracheView>
    {
        public DbeS_KonfigItemSpracheViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_KonfigItemSpracheViewConfiguration(string schema)
        {
            ToTable(schema + ".vKonfigItemSprache");
            // Each item has at most one tracked text per language and shop. Neither cName nor
            // cBeschreibung has a length limit set.
            HasKey(x => new { x.KonfigitemId, x.SpracheId, x.ShopId });

            Property(x => x.KonfigitemId).HasColumnName(@"kKonfigitem").IsRequired().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
        }
    }
}
