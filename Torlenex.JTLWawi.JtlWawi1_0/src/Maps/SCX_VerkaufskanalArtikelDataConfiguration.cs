/*
 * Maps SCX_VerkaufskanalArtikelData to tVerkaufskanalArtikelData, by default in SCX. Each row
 * stores a maximum and a minimum stock value for an article and an SCX shop, plus an optional
 * category id. Besides the columns, the schema overload wires two required many-to-one
 * relationships, so each row points at one Product and one ShopScx, whose collections expose these
 * rows.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_VerkaufskanalArtikelDataConfiguration : EntityTypeConfiguration<SCX_VerkaufskanalArtikelData>
    {
        public SCX_VerkaufskanalArtikelDataConfiguration() : this("SCX")
        {
        }

        public SCX_VerkaufskanalArtikelDataConfiguration(string schema)
        {
            this.ToTable(schema + ".tVerkaufskanalArtikelData");
            this.HasKey(x => x.VerkaufskanalArtikelDataId);

            // The key is an identity column, so the database assigns it on insert and EF reads it
            // back.
            this.Property(x => x.VerkaufskanalArtikelDataId)
                .HasColumnName(@"kVerkaufskanalArtikelData")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.ShopScxId)
                .HasColumnName(@"kShopScx")
                .IsRequired()
                .HasColumnType("int");
            // No navigation is configured for the category id, so it stays a plain nullable
            // column.
            this.Property(x => x.CategoryId)
                .HasColumnName(@"kCategory")
                .IsOptional()
                .HasColumnType("int");
            // decimal(25,13) leaves 12 digits before the point and 13 after it, so
            // 999999999999.9999999999999 is the largest storable value. Both stock columns share
            // this shape and are non-nullable.
            this.Property(x => x.MaximalerBestand)
                .HasColumnName(@"nMaximalerBestand")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            this.Property(x => x.Mindestbestand)
                .HasColumnName(@"nMindestbestand")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            
            // Relationships
            this.HasRequired(a => a.Product)
                .WithMany(b => b.SCX_VerkaufskanalArtikelDatas)
                .HasForeignKey(c => c.ArtikelId);
            // This relationship and the Product one above reuse the existing id properties as
            // foreign keys, so EF maps no extra key columns, and both are required.
            this.HasRequired(a => a.ShopScx)
                .WithMany(b => b.SCX_VerkaufskanalArtikelDatas)
                .HasForeignKey(c => c.ShopScxId);

        }
    }
}
