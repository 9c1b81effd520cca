/*
 * Maps the VersandIntern_BestellPosOffenView entity onto the view vBestellPosOffen for Entity
 * Framework 6, fixing each property's column, SQL type and nullability. The parameterless
 * constructor uses schema VersandIntern, and the other constructor prefixes whatever schema it is
 * given, so "X" yields "X.vBestellPosOffen".
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
  public class VersandIntern_BestellPosOffenViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_BestellPosOffenView>
  {
    public VersandIntern_BestellPosOffenViewConfiguration()
      : this("VersandIntern")
    {
    }
    
    public VersandIntern_BestellPosOffenViewConfiguration(string schema)
    {
      ToTable(schema + ".vBestellPosOffen");
      // A view has no primary key, so EF is given these six columns as one key; rows that match in
      // all six would be read as one entity.
      HasKey(x => new { x.BestellungId, x.BestellPosId, x.ArtikelId, x.ArtikelTyp, x.IsUmlagerung, x.WarenlagerId });

      Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
      Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsRequired().HasColumnType("int");
      Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
      Property(x => x.ArtikelTyp).HasColumnName("nArtikelTyp").IsRequired().HasColumnType("int");
      // Precision is set explicitly because EF6 otherwise maps decimal as (18,2). This column
      // keeps 13 decimal places, and the next two keep 6.
      Property(x => x.AnzahlOffen).HasColumnName("fAnzahlOffen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
      Property(x => x.AnzahlZuPicken).HasColumnName("fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 6);
      Property(x => x.AnzahlNotwendigerBestand).HasColumnName("fAnzahlNotwendigerBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 6);
      Property(x => x.IsUmlagerung).HasColumnName("IsUmlagerung").IsRequired().HasColumnType("bit");
      Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsRequired().HasColumnType("int");
      Property(x => x.Typ).HasColumnName("nTyp").IsOptional().HasColumnType("tinyint");
    }
  }
}
