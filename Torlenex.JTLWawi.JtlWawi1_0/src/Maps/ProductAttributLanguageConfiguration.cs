/*
 * Maps ProductAttributLanguage onto tArtikelAttributSprache, giving one row per product attribute
 * and language. The row holds the attribute's value in one of four typed, optional columns. The
 * link back to the product attribute is configured from the ProductAttributConfiguration side, so
 * this class only adds the required link to the language.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
        
    public class ProductAttributLanguageConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductAttributLanguage>
    {
    	public ProductAttributLanguageConfiguration() : this("dbo")
	{
	}

    	public ProductAttributLanguageConfiguration(string schema)
	{
		ToTable(schema + ".tArtikelAttributSprache");
                // Together with the key columns below being not generated, the caller must set
                // both ids before inserting, and each attribute can have at most one row per
                // language.
                HasKey(x => new { x.ArtikelAttributId, x.SprachId });
		// Primary Key
            Property(x => x.ArtikelAttributId).HasColumnName("kArtikelAttribut").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SprachId).HasColumnName("kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
                                // Text, integer, decimal and date values each have their own
                                // nullable column, so a row can leave unused types empty.
                                Property(x => x.WertVarchar).HasColumnName("cWertVarchar").IsOptional().HasColumnType("nvarchar");
                                Property(x => x.WertInt).HasColumnName("nWertInt").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, for example
            // 123456789012.1234567890123.
            Property(x => x.WertDecimal).HasColumnName("fWertDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
                                Property(x => x.WertDateTime).HasColumnName("dWertDateTime").IsOptional().HasColumnType("datetime");
                            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			HasRequired(a => a.Sprache).WithMany().HasForeignKey(c => c.SprachId);
			
			







	InitializePartial();
	}
	        /// <summary>
	        /// Empty, because the relationship to ProductAttribut is declared in
	        /// ProductAttributConfiguration.
	        /// </summary>
	        private void InitializePartial() {
		}
    }
}
