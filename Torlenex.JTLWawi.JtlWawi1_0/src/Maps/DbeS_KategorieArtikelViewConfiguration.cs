/*
 * Maps DbeS_KategorieArtikelView onto the view vKategorieArtikel in the given schema, "DbeS" by
 * default, with four required int columns.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_KategorieArtikelViewConfiguration : EntityTypeConfiguration<DbeS_KategorieArtikelView>
    {
        public DbeS_KategorieArtikelViewConfiguration()
            : this("DbeS")
        {
        }
 
        public DbeS_KategorieArtikelViewConfiguration(string schema)
        {
            ToTable(schema + ".vKategorieArtikel");
            // Every mapped column belongs to the composite key, so a row's identity is the full
            // combination of all four ids. The order of the anonymous type's members sets the key
            // order.
            HasKey(x => new { x.KategorieArtikelId, x.KategorieId, x.ArtikelId, x.ShopId});

            Property(x => x.KategorieArtikelId).HasColumnName("kKategorieArtikel").IsRequired().HasColumnType("int");
            Property(x => x.KategorieId).HasColumnName("kKategorie").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
        }
    }
}
