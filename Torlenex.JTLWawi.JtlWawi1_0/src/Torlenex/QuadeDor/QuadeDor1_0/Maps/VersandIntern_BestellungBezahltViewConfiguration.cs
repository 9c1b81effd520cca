/*
 * Maps VersandIntern_BestellungBezahltView onto the view vBestellungBezahlt, which has one int
 * column; the schema defaults to VersandIntern or is prefixed from the constructor argument.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
  public class VersandIntern_BestellungBezahltViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_BestellungBezahltView>
  {
    public VersandIntern_BestellungBezahltViewConfiguration()
      : this("VersandIntern")
    {
    }
    
    public VersandIntern_BestellungBezahltViewConfiguration(string schema)
    {
      ToTable(schema + ".vBestellungBezahlt");
      // kBestellung alone is the key, so each row returned by the view must carry a distinct
      // value.
      HasKey(x => x.BestellungId);

      Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
    }
  }
}
