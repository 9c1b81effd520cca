/*
 * Maps CategoryShop, one row per category and shop pair in tKategorieShop, for Entity Framework 6.
 * Both parts of the composite key are marked DatabaseGeneratedOption.None, so the caller must
 * supply them. Inserting the same KategorieId and ShopId pair twice violates the key.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class CategoryShopConfiguration : EntityTypeConfiguration<CategoryShop>
    {
        public CategoryShopConfiguration()
            : this("dbo")
        {
        }
        public CategoryShopConfiguration(string schema)
        {
            ToTable(schema + ".tKategorieShop");
            HasKey(x => new { x.KategorieId, x.ShopId });

            Property(x => x.KategorieId).HasColumnName("kKategorie").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // charbool is not a built-in SQL Server type, so Inet and DelInet depend on the
            // database defining that type.
            Property(x => x.Inet).HasColumnName("cInet").IsRequired().HasColumnType("charbool");
            Property(x => x.DelInet).HasColumnName("cDelInet").IsRequired().HasColumnType("charbool");
            // InBearbeitung is the only optional column here, a nullable bit; the other columns
            // are required.
            Property(x => x.InBearbeitung).HasColumnName("nInBearbeitung").IsOptional().HasColumnType("bit");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }
        private void InitializePartial()
        {
            // Only Shop gets a navigation here; KategorieId takes part in the key but has no
            // relationship configured in this class.
            HasRequired(x => x.Shop).WithMany().HasForeignKey(x => x.ShopId);
        }
    }
}
