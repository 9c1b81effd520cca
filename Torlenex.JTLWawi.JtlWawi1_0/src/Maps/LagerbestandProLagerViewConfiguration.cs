/*
 * Maps the LagerbestandProLagerView entity onto the vLagerbestandProLager view for Entity
 * Framework, keyed by article and warehouse id with a nullable decimal(28, 14) stock. The
 * parameterless constructor passes "dbo" to the schema constructor, which builds the mapping and
 * then calls InitializePartial.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // LagerbestandProLagerView
    public partial class LagerbestandProLagerViewConfiguration : EntityTypeConfiguration<LagerbestandProLagerView>
    {
        public LagerbestandProLagerViewConfiguration()
            : this("dbo")
        {
        }
        
        public LagerbestandProLagerViewConfiguration(string schema)
		{
			// Schema and view name are joined with a dot, so the default gives
			// "dbo.vLagerbestandProLager".
			ToTable(schema + ".vLagerbestandProLager");
			// Primary Key
			this.HasKey(x => new { x.ArtikelId, x.WarenlagerId }); // kArtikel, kWarenlager


			// Properties
			// Table view result column
			Property(x => x.ArtikelId)
				.HasColumnName("kArtikel")
				.IsRequired()
				.HasColumnType("int");


			// Table view result column
			Property(x => x.WarenlagerId)
				.HasColumnName("kWarenlager")
				.IsRequired()
				.HasColumnType("int");

			// Table view result column
			Property(x => x.Bestand)
				.HasColumnName("fBestand")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(28, 14);

			this.InitializePartial();
            
        }
		partial void InitializePartial();
    }
}
