/*
 * Maps ProductLabel onto tArtikelLabel, where each row pairs an article id with a label id, and
 * the two ids together form the key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // ProductLabel
    public class ProductLabelConfiguration : EntityTypeConfiguration<ProductLabel>
    {
        public ProductLabelConfiguration()
            : this("dbo")
        {
        }
    
        public ProductLabelConfiguration(string schema)
        {
            ToTable($"{schema}.tArtikelLabel");
            // Neither id is generated, so each row is added with both values set, and a duplicate
            // pair violates the key.
            HasKey(x => new { x.ArtikelId, x.LabelId });
    
            // Primary Key
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.LabelId).HasColumnName("kLabel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
    
            // Foreign keys
            HasRequired(a => a.Product).WithMany(b => b.ProductLabels).HasForeignKey(c => c.ArtikelId);
        }
    }
}
