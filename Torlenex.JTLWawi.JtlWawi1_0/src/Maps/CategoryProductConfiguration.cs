/*
 * Maps CategoryProduct, the tkategorieartikel row that ties an ArtikelId to a KategorieId, for
 * Entity Framework 6. Unlike the neighbouring maps, both required relationships are declared in
 * the constructor and name inverse collections, so Category.CategoryProducts and
 * Product.CategoryProducts are loaded from this table. InitializePartial is empty.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class CategoryProductConfiguration : EntityTypeConfiguration<CategoryProduct>
    {
        public CategoryProductConfiguration()
            : this("dbo")
        {
        }
        public CategoryProductConfiguration(string schema)
        {
            ToTable(schema + ".tkategorieartikel");
            HasKey(x => x.KategorieArtikelId);

            Property(x => x.KategorieArtikelId).HasColumnName("kKategorieArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.KategorieId).HasColumnName("kKategorie").IsRequired().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Because WithMany names a collection here, removing the CategoryProducts property
            // from Category or Product breaks this configuration when the model is built.
            HasRequired(a => a.Category).WithMany(b => b.CategoryProducts).HasForeignKey(c => c.KategorieId);
            HasRequired(a => a.Product).WithMany(b => b.CategoryProducts).HasForeignKey(c => c.ArtikelId);
            InitializePartial();
        }
        private void InitializePartial()
        {
        }
    }
}
