/*
 * Maps the link between a shop and a shipment method as an entity of its own. It has an identity
 * key, required foreign keys to both sides and a row version.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ShopVersandartenConfiguration : EntityTypeConfiguration<ShopVersandarten>
    {
        public ShopVersandartenConfiguration() : this("dbo")
        {
        }

        public ShopVersandartenConfiguration(string schema)
        {
            ToTable(schema + ".tShopVersandarten");
            HasKey(x => x.ShopVersandartId);

            Property(x => x.ShopVersandartId).HasColumnName(@"kShopVersandart").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            Property(x => x.VersandartId).HasColumnName(@"kVersandart").IsRequired().HasColumnType("int");
            // Unlike the other shop maps, Rowversion is also marked IsRequired, but the database
            // still computes its value on every insert and update.
            Property(x => x.Rowversion).HasColumnName(@"Rowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Both ends expose ShopVersandartens collections, so the link is reachable from the
            // shop and from the method.
            HasRequired(a => a.EfShop).WithMany(b => b.ShopVersandartens).HasForeignKey(c => c.ShopId);
            HasRequired(a => a.ShipmentMethod).WithMany(b => b.ShopVersandartens).HasForeignKey(c => c.VersandartId);
        }
    }
}
