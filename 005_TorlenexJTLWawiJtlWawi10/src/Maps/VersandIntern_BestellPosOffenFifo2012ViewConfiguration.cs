/*
 * Maps an entity type onto the database view vBestellPosOffenFIFO2012 for Entity Framework,
 * binding each property to a column with its SQL type, nullability and precision. The
 * parameterless constructor forwards the schema "VersandIntern" to the other constructor, so both
 * run the same mapping.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    
    // <summary>
    // EntityTypeConfiguration class for Entity Type VersandIntern.BestellPosOffenFifo2012View
    // </summary>
    public class VersandIntern_BestellPosOffenFifo2012ViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellPosOffenFifo2012View>
    {
        public VersandIntern_BestellPosOffenFifo2012ViewConfiguration()
            : this("VersandIntern")
        {
        }
    
        public VersandIntern_BestellPosOffenFifo2012ViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellPosOffenFIFO2012");
            // The view has no primary key, so five required columns form a composite key in this
            // order; Entity Framework treats rows that are equal in all five as one entity.
            HasKey(x => new { x.BestellPosId, x.ArtikelId, x.ArtikelTyp, x.AnzahlOffen, x.IsUmlagerung });
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelTyp).HasColumnName(@"nArtikelTyp").IsRequired().HasColumnType("int");
            // Precision 28 with scale 14 gives 14 digits on each side of the decimal point; the
            // optional quantities below use precision 38, leaving 24 integer digits.
            Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.AnzahlZuPicken).HasColumnName(@"fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlNotwendigerBestand).HasColumnName(@"fAnzahlNotwendigerBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.IsUmlagerung).HasColumnName(@"IsUmlagerung").IsRequired().HasColumnType("int");
        }
    }
}
