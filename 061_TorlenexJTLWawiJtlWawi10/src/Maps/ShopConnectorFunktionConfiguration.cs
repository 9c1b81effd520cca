/*
 * Maps the per-shop connector type onto tShopConnectorFunktion in the dbo schema by default, so
 * each shop has at most one row holding a required integer type and a row version.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class ShopConnectorFunktionConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<ShopConnectorFunktion>
    {
        public ShopConnectorFunktionConfiguration()
            : this("dbo")
        {
        }

        public ShopConnectorFunktionConfiguration(string schema)
        {
            this.ToTable(schema + ".tShopConnectorFunktion");
            this.HasKey(x => x.ShopId);

            // The database does not generate this key: the caller must set the shop id before
            // inserting, and a second row for the same shop violates the key.
            this.Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            this.Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("int");
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

        }
    }
}
