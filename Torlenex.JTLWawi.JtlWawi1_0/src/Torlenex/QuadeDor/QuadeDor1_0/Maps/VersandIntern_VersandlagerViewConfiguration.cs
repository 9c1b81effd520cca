/*
 * Maps VersandIntern_VersandlagerView onto the view vVersandlager, with kWarenlager as key and an
 * optional tinyint nTyp; the schema defaults to VersandIntern.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
  public class VersandIntern_VersandlagerViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_VersandlagerView>
  {
    public VersandIntern_VersandlagerViewConfiguration()
      : this("VersandIntern")
    {
    }
    
    public VersandIntern_VersandlagerViewConfiguration(string schema)
    {
      ToTable(schema + ".vVersandlager");
      HasKey(x => x.WarenlagerId);

      Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsRequired().HasColumnType("int");
      // tinyint is an unsigned SQL type that covers 0 to 255, and the column may be NULL.
      Property(x => x.Typ).HasColumnName("nTyp").IsOptional().HasColumnType("tinyint");
    }
  }
}
