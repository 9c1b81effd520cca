/*
 * Maps VersandIntern_BestellungLieferInfoProLagerFifo2012View onto the view
 * vBestellungLieferInfoProLagerFIFO2012, with one row per kBestellung and kWarenLager pair plus
 * three nullable int columns. The schema is VersandIntern unless another is passed, and it is
 * joined to the view name with a dot.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
  public class VersandIntern_BestellungLieferInfoProLagerFifo2012ViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_BestellungLieferInfoProLagerFifo2012View>
  {
    public VersandIntern_BestellungLieferInfoProLagerFifo2012ViewConfiguration()
      : this("VersandIntern")
    {
    }
    
    public VersandIntern_BestellungLieferInfoProLagerFifo2012ViewConfiguration(string schema)
    {
      ToTable(schema + ".vBestellungLieferInfoProLagerFIFO2012");
      // The pair forms the key because one kBestellung can appear once for each kWarenLager;
      // kBestellung alone would not be unique.
      HasKey(x => new { x.BestellungId, x.WarenLagerId });

      Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
      Property(x => x.WarenLagerId).HasColumnName("kWarenLager").IsRequired().HasColumnType("int");
      // The three n columns are optional, so a row whose view returns NULL in them still loads.
      Property(x => x.LieferbarEigen).HasColumnName("nLieferbarEigen").IsOptional().HasColumnType("int");
      Property(x => x.Lieferbar).HasColumnName("nLieferbar").IsOptional().HasColumnType("int");
      Property(x => x.HatTeilmengen).HasColumnName("nHatTeilmengen").IsOptional().HasColumnType("int");
    }
  }
}
