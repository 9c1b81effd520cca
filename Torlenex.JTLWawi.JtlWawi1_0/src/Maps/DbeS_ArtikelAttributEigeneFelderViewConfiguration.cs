/*
 * Maps the rows of the vArtikelAttributEigeneFelder view, which key each attribute by language,
 * sort order, article, name and data type. The value itself is spread over four optional typed
 * columns. The mapping does not fix which value column is filled for a given DatenTyp.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_ArtikelAttributEigeneFelderViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelAttributEigeneFelderView>
    {
        public DbeS_ArtikelAttributEigeneFelderViewConfiguration() : this("DbeS")
        {
        }
        
        public DbeS_ArtikelAttributEigeneFelderViewConfiguration(string schema)
        {
            ToTable($"{schema}.vArtikelAttributEigeneFelder");
    		
            // Six columns make up the key, including Name and DatenTyp. A view row that repeats
            // all six values of an earlier row is materialized as the same object as that first
            // row.
            HasKey(x => new { x.ArtikelAttributId, x.SpracheId, x.Sortierung, x.ArtikelId, x.Name, x.DatenTyp});
    		
			Property(x => x.ArtikelAttributId).HasColumnName("kArtikelAttribut").IsRequired().HasColumnType("int");
			Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
			Property(x => x.Sortierung).HasColumnName("nSortierung").IsRequired().HasColumnType("int");
			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			// No maximum length is set here, unlike Name, which is capped at 255.
			Property(x => x.WertVarchar).HasColumnName("cWertVarchar").IsOptional().HasColumnType("nvarchar");
			Property(x => x.WertInt).HasColumnName("nWertInt").IsOptional().HasColumnType("int");
			Property(x => x.WertDecimal).HasColumnName("fWertDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.WertDateTime).HasColumnName("dWertDateTime").IsOptional().HasColumnType("datetime");
			Property(x => x.DatenTyp).HasColumnName("nDatenTyp").IsRequired().HasColumnType("tinyint");
        }
    }
}
