/*
 * Maps the product-state entity onto the tArtikelZustand table for Entity Framework 6 and links
 * each row to two product rows through required foreign keys. The caller chooses the schema
 * prefix, which defaults to dbo.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Data.Entity.ModelConfiguration;
  using System.Data.Entity.ModelConfiguration.Conventions;

  public class ProductStateConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductState>
  {
    public ProductStateConfiguration() : 
            this("dbo")
    { 
    }

    public ProductStateConfiguration(string schema)
    {
      this.ToTable(schema + ".tArtikelZustand");
      this.HasKey(x => x.ArtikelZustandId);

      // The key is filled in by the database on insert, so a new entity's value is known only
      // after SaveChanges.
      this.Property(x => x.ArtikelZustandId).HasColumnName(@"kArtikelZustand").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
      this.Property(x => x.HauptartikelId).HasColumnName(@"kHauptartikel").IsRequired().HasColumnType("int");
      this.Property(x => x.ZustandArtikelId).HasColumnName(@"kZustandArtikel").IsRequired().HasColumnType("int");
      this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

      this.InitializePartial();
    }

    private void InitializePartial()
    {
      // Each state row belongs to one main product and appears in that product's SubStateProducts.
      // The second relation does the same for the state product through ParentStateProducts, so
      // neither key column can be null.
      this.HasRequired(x => x.MainArticle).WithMany(x => x.SubStateProducts).HasForeignKey(x => x.HauptartikelId);
      this.HasRequired(x => x.StateArticle).WithMany(x => x.ParentStateProducts).HasForeignKey(x => x.ZustandArtikelId);
    }
  }

}
