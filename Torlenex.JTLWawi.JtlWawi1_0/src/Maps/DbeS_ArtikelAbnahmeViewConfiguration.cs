/*
 * Maps the rows of the vArtikelAbnahme view, in DbeS or another given schema. All four columns are
 * required, and together they form the key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_ArtikelAbnahmeViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelAbnahmeView>
    {
        public DbeS_ArtikelAbnahmeViewConfiguration() : this("DbeS")
        {
        }
        
        public DbeS_ArtikelAbnahmeViewConfiguration(string schema)
        {
            ToTable($"{schema}.vArtikelAbnahme");
    		
            // Every column is in the key, so two rows that match in all four columns collapse into
            // one entity.
            HasKey(x => new { x.ArtikelId, x.KundengruppeId, x.Mindestabnahme, x.Intervall});
    		
			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			Property(x => x.KundengruppeId).HasColumnName("kKundengruppe").IsRequired().HasColumnType("int");
			// Precision 25 with scale 13 leaves 12 digits before the decimal point and 13 after
			// it, for both quantity columns.
			Property(x => x.Mindestabnahme).HasColumnName("fMindestabnahme").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.Intervall).HasColumnName("fIntervall").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        }
    }
}
