/*
 * Maps VersandIntern_BestellungLieferInfoProLagerNonFifoView onto the view
 * vBestellungLieferInfoProLagerNonFiFo, keyed per kBestellung and kWarenLager with three nullable
 * int columns. The schema defaults to VersandIntern, and a caller-supplied schema replaces it in
 * the table name.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
  public class VersandIntern_BestellungLieferInfoProLagerNonFiFoViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_BestellungLieferInfoProLagerNonFifoView>
  {
    public VersandIntern_BestellungLieferInfoProLagerNonFiFoViewConfiguration()
      : this("VersandIntern")
    {
    }
    
    public VersandIntern_BestellungLieferInfoProLagerNonFiFoViewConfiguration(string schema)
    {
      ToTable(schema + ".vBestellungLieferInfoProLagerNonFiFo");
      // A two-part key lets the same kBestellung appear for several kWarenLager; a repeated pair
      // would load as one entity.
      HasKey(x => new { x.BestellungId, x.WarenLagerId });

      Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
      Property(x => x.WarenLagerId).HasColumnName("kWarenLager").IsRequired().HasColumnType("int");
      // These columns are optional, so NULL from the view is accepted rather than rejected as a
      // required value.
      Property(x => x.LieferbarEigen).HasColumnName("nLieferbarEigen").IsOptional().HasColumnType("int");
      Property(x => x.Lieferbar).HasColumnName("nLieferbar").IsOptional().HasColumnType("int");
      Property(x => x.HatTeilmengen).HasColumnName("nHatTeilmengen").IsOptional().HasColumnType("int");
    }
  }
}
