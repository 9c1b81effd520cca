/*
 * Maps rows that tie an article to a shop and to a platform, each through a required relationship,
 * under an identity key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ShopUeberverkaeufeMoeglichConfiguration : EntityTypeConfiguration<ShopUeberverkaeufeMoeglich>
    {
        public ShopUeberverkaeufeMoeglichConfiguration() : this("dbo")
        {
        }

        public ShopUeberverkaeufeMoeglichConfiguration(string schema)
        {
            ToTable(schema + ".tShopUeberverkaeufeMoeglich");
            HasKey(x => x.ShopUeberverkaeufeMoeglichId);

            Property(x => x.ShopUeberverkaeufeMoeglichId).HasColumnName(@"kShopUeberverkaeufeMoeglich").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // nPlattform serves as the foreign key to EfPlatform, as the HasRequired call below
            // declares.
            Property(x => x.Plattform).HasColumnName(@"nPlattform").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");

            // Each HasRequired makes its navigation mandatory and registers the inverse collection
            // on the other entity. A row loaded for a shop, an article or a platform therefore
            // also shows up in that entity's ShopUeberverkaeufeMoegliches.
            HasRequired(a => a.EfPlatform).WithMany(b => b.ShopUeberverkaeufeMoegliches).HasForeignKey(c => c.Plattform);
            HasRequired(a => a.EfShop).WithMany(b => b.ShopUeberverkaeufeMoegliches).HasForeignKey(c => c.ShopId);
            HasRequired(a => a.Product).WithMany(b => b.ShopUeberverkaeufeMoegliches).HasForeignKey(c => c.ArtikelId);
        }
    }
}
