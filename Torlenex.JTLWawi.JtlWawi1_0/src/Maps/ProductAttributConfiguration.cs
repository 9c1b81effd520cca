/*
 * Maps the ProductAttribut entity onto the tArtikelAttribut table for Entity Framework 6, linking
 * each row to one product, one attribute and one shop. The constructor sets the table, key, column
 * types and the required relationships, then calls InitializePartial last, which adds the
 * per-language rows, the shop link and a second attribute navigation on the same foreign key
 * column. The rowversion column makes EF check for concurrent changes on every update and delete.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
        
    public class ProductAttributConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductAttribut>
    {
    	public ProductAttributConfiguration() : this("dbo")
	{
	}

    	public ProductAttributConfiguration(string schema)
	{
		// The schema is simply prefixed, so the parameterless constructor yields
		// "dbo.tArtikelAttribut".
		ToTable(schema + ".tArtikelAttribut");
                HasKey(x => x.ArtikelAttributId);
		// Primary Key
            Property(x => x.ArtikelAttributId).HasColumnName("kArtikelAttribut").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.AttributId).HasColumnName("kAttribut").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            // As a row version, the original value goes into the WHERE clause of updates and
            // deletes, so a row changed by someone else in the meantime makes SaveChanges throw a
            // concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
	    HasRequired(a => a.Attribut).WithMany(b => b.ProductAttributs).HasForeignKey(c => c.AttributId);
			HasRequired(a => a.Product).WithMany(b => b.ProductAttributs).HasForeignKey(c => c.ArtikelId);
			
			






	// Runs after the main mappings, so its relationships are added on top of them.
	InitializePartial();
	}
				private void InitializePartial() {
			 // Each language row must point to an existing attribute row through kArtikelAttribut,
			 // which is also part of that row's own composite key.
			 HasMany(x => x.Languages).WithRequired(x => x.ArtikelAttribut).HasForeignKey(x => x.ArtikelAttributId);
			HasRequired(x => x.Shop).WithMany().HasForeignKey(x => x.ShopId);
			HasRequired(x => x.Attribute).WithMany().HasForeignKey(x => x.AttributId);
		}
    }
}
