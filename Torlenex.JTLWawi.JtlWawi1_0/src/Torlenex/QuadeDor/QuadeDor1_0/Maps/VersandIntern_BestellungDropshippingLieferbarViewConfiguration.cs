/*
 * Maps VersandIntern_BestellungDropshippingLieferbarView onto the single-column view
 * vBestellungDropshippingLieferbar under schema VersandIntern, or under the schema passed in.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
  public class VersandIntern_BestellungDropshippingLieferbarViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_BestellungDropshippingLieferbarView>
  {
    public VersandIntern_BestellungDropshippingLieferbarViewConfiguration()
      : this("VersandIntern")
    {
    }
    
    public VersandIntern_BestellungDropshippingLieferbarViewConfiguration(string schema)
    {
      ToTable(schema + ".vBestellungDropshippingLieferbar");
      // The only column doubles as the key, so EF treats rows with the same kBestellung as one
      // entity.
      HasKey(x => x.BestellungId);

      Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
    }
  }
}
