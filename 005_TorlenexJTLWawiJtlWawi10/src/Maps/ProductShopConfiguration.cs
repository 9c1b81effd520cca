/*
 * Maps ProductShop onto tArtikelShop in the given schema, dbo by default, with one row per article
 * and shop. It sets the composite key, the flag and action columns and the row version.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tArtikelShop
    public class ProductShopConfiguration : EntityTypeConfiguration<ProductShop>
    {
        public ProductShopConfiguration()
            : this("dbo")
        {
        }
    
        public ProductShopConfiguration(string schema)
        {
            ToTable($"{schema}.tArtikelShop");
            // Composite key of article and shop. Database generation is switched off below, so the
            // caller supplies both values.
            HasKey(x => new { x.ArtikelId, x.ShopId });
    
            // Primary Key
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Inet and DelInet use the store type charbool, and InBearbeitung uses intbool. All of
            // these columns are required, so none may be null.
            Property(x => x.Inet).HasColumnName("cInet").IsRequired().HasColumnType("charbool");
            Property(x => x.DelInet).HasColumnName("cDelInet").IsRequired().HasColumnType("charbool");
            Property(x => x.Aktion).HasColumnName("nAktion").IsRequired().HasColumnType("int");
            Property(x => x.InBearbeitung).HasColumnName("nInBearbeitung").IsRequired().HasColumnType("intbool");

            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
