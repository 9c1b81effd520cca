using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tArtikelShop
    public class ProductShopConfiguration : EntityTypeConfiguration<ProductShop>
    {
        /// <summary>
        /// Defaults to the "dbo" schema when no schema is given.
        /// </summary>
        public ProductShopConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The schema is prefixed as given, e.g. "dbo" maps to "dbo.tArtikelShop".
        /// </summary>
        public ProductShopConfiguration(string schema)
        {
            // At most one row per product and shop, given by the composite key below; both key
            // values come from the caller.
            ToTable(schema + ".tArtikelShop");

            // Primary Key 
            HasKey(x => new { x.ArtikelId, x.ShopId });

            // Properties 
            // ProductId                         : table: tArtikelShop, column: kArtikel, PrimaryKey, int, not null, default: 
            this.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // ShopId                            : table: tArtikelShop, column: kShop, PrimaryKey, int, not null, default: 
            this.Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // Inet                              : table: tArtikelShop, column: cInet, charbool, not null, default: 
            this.Property(x => x.Inet).HasColumnName(@"cInet").IsRequired().HasColumnType("charbool");

            // DelInet                           : table: tArtikelShop, column: cDelInet, charbool, not null, default: 
            this.Property(x => x.DelInet).HasColumnName(@"cDelInet").IsRequired().HasColumnType("charbool");

            // Aktion                            : table: tArtikelShop, column: nAktion, int, not null, default: 
            this.Property(x => x.Aktion).HasColumnName(@"nAktion").IsRequired().HasColumnType("int");

            // InBearbeitung                     : table: tArtikelShop, column: nInBearbeitung, intbool, not null, default: 
            this.Property(x => x.InBearbeitung).HasColumnName(@"nInBearbeitung").IsRequired().HasColumnType("intbool");

            // Rowversion                        : table: tArtikelShop, column: bRowversion, timestamp (Optimistic Concurrency), byte[], not null, default: System.Byte[]
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8)
                .IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
