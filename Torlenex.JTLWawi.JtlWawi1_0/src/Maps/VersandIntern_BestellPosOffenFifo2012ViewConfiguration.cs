/*
 * Maps the VersandIntern_BestellPosOffenFifo2012View entity onto vBestellPosOffenFIFO2012, in the
 * VersandIntern schema by default. It has a six-part composite key and five decimal quantity
 * columns with precision 38 and scale 13. The columns, key and types match the NonFifo
 * configuration exactly; only the entity type and object name differ.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class VersandIntern_BestellPosOffenFifo2012ViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellPosOffenFifo2012View>
    {
        public VersandIntern_BestellPosOffenFifo2012ViewConfiguration()
            : this("VersandIntern")
        {
        }
        
        public VersandIntern_BestellPosOffenFifo2012ViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellPosOffenFIFO2012");
            // The key combines four int ids with the decimal AnzahlAufPickliste and the bit
            // IsUmlagerung. Two rows that agree in all six become one tracked instance.
            HasKey(x => new { x.BestellungId, x.BestellPosId, x.ArtikelId, x.ArtikelTyp, x.AnzahlAufPickliste, x.IsUmlagerung});

            Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelTyp).HasColumnName("nArtikelTyp").IsRequired().HasColumnType("int");
            Property(x => x.AnzahlOffen).HasColumnName("fAnzahlOffen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            // This is the only required quantity. It must stay required while it is in the key,
            // because EF key properties cannot hold null.
            Property(x => x.AnzahlAufPickliste).HasColumnName("fAnzahlAufPickliste").IsRequired().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlVersandSperre).HasColumnName("fAnzahlVersandSperre").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlZuPicken).HasColumnName("fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlNotwendigerBestand).HasColumnName("fAnzahlNotwendigerBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            // Mapped as a required bit, so the property is a non-nullable bool. Unlike the other
            // columns, its name has no type prefix.
            Property(x => x.IsUmlagerung).HasColumnName("IsUmlagerung").IsRequired().HasColumnType("bit");
        }
    }
}
