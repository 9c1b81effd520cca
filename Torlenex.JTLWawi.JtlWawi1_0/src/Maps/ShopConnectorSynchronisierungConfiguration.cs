/*
 * Maps shop-connector synchronisation settings onto tShopConnectorSynchronisierung in "dbo" by
 * default. Each row belongs to one shop and one entity number, with push, pull and delete flags
 * and a row version for concurrency checks.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ShopConnectorSynchronisierungConfiguration : EntityTypeConfiguration<ShopConnectorSynchronisierung> 
    {
        public ShopConnectorSynchronisierungConfiguration() : this("dbo")
        {
        }

        public ShopConnectorSynchronisierungConfiguration(string schema)
        {
            ToTable(schema + ".tShopConnectorSynchronisierung");
            // Composite key: shop 3 may hold rows for entity 1 and entity 2, but a second (3, 1)
            // row is rejected.
            HasKey(x => new { x.ShopId, x.Entity, });

            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Entity).HasColumnName(@"nEntity").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Push).HasColumnName(@"nPush").IsOptional().HasColumnType("tinyint");
            Property(x => x.Pull).HasColumnName(@"nPull").IsOptional().HasColumnType("tinyint");
            // Unlike Push and Pull, Delete is NOT NULL, so it must always carry a value.
            Property(x => x.Delete).HasColumnName(@"nDelete").IsRequired().HasColumnType("tinyint");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
