/*
 * Maps sync settings per shop and entity kind onto tShopConnectorSynchronisierung, by default in
 * the dbo schema. The shop id and entity number form the key, and three tinyint flags for push,
 * pull and delete describe the sync for that pair, guarded by a row version.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class ShopConnectorSynchronisierungConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<ShopConnectorSynchronisierung>
    {
        public ShopConnectorSynchronisierungConfiguration()
            : this("dbo")
        {
        }

        public ShopConnectorSynchronisierungConfiguration(string schema)
        {
            this.ToTable(schema + ".tShopConnectorSynchronisierung");
            // Composite key, so each shop and entity pair appears once; the order in the anonymous
            // type sets the key order, so Find takes the shop id first.
            this.HasKey(x => new { x.ShopId, x.Entity });

            this.Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            this.Property(x => x.Entity).HasColumnName(@"nEntity").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Push and Pull may be null, whereas Delete is required and must always carry a value.
            this.Property(x => x.Push).HasColumnName(@"nPush").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.Pull).HasColumnName(@"nPull").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.Delete).HasColumnName(@"nDelete").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

        }
    }
}
