/*
 * Maps the shop-connector entity onto tShopConnectorFunktion in "dbo" by default: one row per
 * shop, keyed by the shop id, with a type number and a row version.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ShopConnectorFunktionConfiguration : EntityTypeConfiguration<ShopConnectorFunktion> 
    {
        public ShopConnectorFunktionConfiguration() : this("dbo")
        {
        }

        public ShopConnectorFunktionConfiguration(string schema)
        {
            ToTable(schema + ".tShopConnectorFunktion");
            HasKey(x => x.ShopId);

            // No generation: the caller must set the shop id before inserting, and a second row
            // for the same shop breaks the primary key.
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
