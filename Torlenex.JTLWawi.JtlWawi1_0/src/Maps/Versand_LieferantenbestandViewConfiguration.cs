/*
 * Maps the vLieferantenbestand view, under the Versand schema unless another is passed, onto
 * Versand_LieferantenbestandView for Entity Framework 6, keyed by article alone.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Versand_LieferantenbestandViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Versand_LieferantenbestandView>        {
        public Versand_LieferantenbestandViewConfiguration() : 
                this("Versand")
        {
        }
        
        public Versand_LieferantenbestandViewConfiguration(string schema)
        {        base.ToTable(schema + ".vLieferantenbestand");
            base.HasKey(x => new { x.ArtikelId, });
            base.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").HasColumnType("int").IsRequired();
            // Precision 26 with scale 13 allows 13 digits before and 13 after the decimal point.
            // The column is optional, so a missing stock value arrives as null.
            base.Property(x => x.Bestand).HasColumnName(@"fBestand").HasColumnType("decimal").IsOptional().HasPrecision(26, 13);
        }
    }
}
