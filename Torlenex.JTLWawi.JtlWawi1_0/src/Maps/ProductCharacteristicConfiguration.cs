/*
 * Maps ProductCharacteristic onto tArtikelMerkmal, which links products to characteristic values
 * and optionally to the characteristic itself. The composite key permits a value only once per
 * product. Only the characteristic exposes a collection of these rows back, and the product and
 * value links stay one-directional.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
        
    public class ProductCharacteristicConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductCharacteristic>
    {
    	public ProductCharacteristicConfiguration() : this("dbo")
	{
	}

    	public ProductCharacteristicConfiguration(string schema)
	{
		ToTable(schema + ".tArtikelMerkmal");
                // kMerkmal is not part of the key, so the same product/value pair cannot appear
                // twice even with different characteristics.
                HasKey(x => new { x.MerkmalWertId, x.ArtikelId });
		// Primary Key
                        Property(x => x.MerkmalId).HasColumnName("kMerkmal").IsOptional().HasColumnType("int");
            Property(x => x.MerkmalWertId).HasColumnName("kMerkmalWert").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			// WithMany() without an argument gives no collection on Product for this link.
			HasRequired(a => a.Product).WithMany().HasForeignKey(c => c.ArtikelId);
			// Optional, so rows whose kMerkmal is NULL are allowed and load with Merkmal left
			// null.
			HasOptional(a => a.Merkmal).WithMany(m => m.Produktmerkmals).HasForeignKey(c => c.MerkmalId);
			HasRequired(a => a.MerkmalWert).WithMany().HasForeignKey(c => c.MerkmalWertId);
			
			
	InitializePartial();
	}
	        private void InitializePartial() {
		}
    }
}
