/*
 * Maps VersandIntern_BestellungLieferInfoProLagerView onto the view vBestellungLieferInfoProLager,
 * binding a composite key of kBestellung and kWarenLager and three optional int columns. The
 * schema is VersandIntern by default or the one passed to the second constructor.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
  public class VersandIntern_BestellungLieferInfoProLagerViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_BestellungLieferInfoProLagerView>
  {
    public VersandIntern_BestellungLieferInfoProLagerViewConfiguration()
      : this("VersandIntern")
    {
    }
    
    public VersandIntern_BestellungLieferInfoProLagerViewConfiguration(string schema)
    {
      ToTable(schema + ".vBestellungLieferInfoProLager");
      // The view returns one row per order and warehouse, so both ids are needed to identify a
      // row.
      HasKey(x => new { x.BestellungId, x.WarenLagerId });

      Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
      Property(x => x.WarenLagerId).HasColumnName("kWarenLager").IsRequired().HasColumnType("int");
      Property(x => x.LieferbarEigen).HasColumnName("nLieferbarEigen").IsOptional().HasColumnType("int");
      Property(x => x.Lieferbar).HasColumnName("nLieferbar").IsOptional().HasColumnType("int");
      Property(x => x.HatTeilmengen).HasColumnName("nHatTeilmengen").IsOptional().HasColumnType("int");
    }
  }
}
