/*
 * Maps an entity onto the view of configuration group texts per language and shop. The schema
 * defaults to "DbeS", and another can be passed in.
 */
#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_KonfigGruppeSpracheViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<JtlWawi1_0.Entities.DbeS_KonfigGruppeSpracheView>
    {
        public DbeS_KonfigGruppeSpracheViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_KonfigGruppeSpracheViewConfiguration(string schema)
        {
            ToTable(schema + ".vKonfigGruppeSprache");
            // Rows are keyed by group, language and shop, so each group has at most one tracked
            // text entry per language in a shop.
            HasKey(x => new { x.KonfiggruppeId, x.SpracheId, x.ShopId });

            Property(x => x.KonfiggruppeId).HasColumnName(@"kKonfiggruppe").IsRequired().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
        }
    }
}
