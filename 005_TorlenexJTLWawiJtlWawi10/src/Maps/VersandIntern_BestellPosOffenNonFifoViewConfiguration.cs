/*
 * Maps an entity type onto the view vBestellPosOffenNonFIFO with the same columns, key, types and
 * precisions as the FIFO 2012 mapping; only the view name and the entity type differ. The
 * parameterless constructor passes "VersandIntern", and a caller can pass another schema to read
 * the same view name there.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    
    // <summary>
    // EntityTypeConfiguration class for Entity Type VersandIntern.BestellPosOffenNonFifoView
    // </summary>
    public class VersandIntern_BestellPosOffenNonFifoViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellPosOffenNonFifoView>
    {
        public VersandIntern_BestellPosOffenNonFifoViewConfiguration()
            : this("VersandIntern")
        {
        }
    
        public VersandIntern_BestellPosOffenNonFifoViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellPosOffenNonFIFO");
            // A composite key of five required columns stands in for the primary key the view
            // lacks; rows matching on all five map to one entity.
            HasKey(x => new { x.BestellPosId, x.ArtikelId, x.ArtikelTyp, x.AnzahlOffen, x.IsUmlagerung });
            // This column is optional, so it cannot join the key, because Entity Framework
            // requires key properties to be non-nullable.
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelTyp).HasColumnName(@"nArtikelTyp").IsRequired().HasColumnType("int");
            Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.AnzahlZuPicken).HasColumnName(@"fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlNotwendigerBestand).HasColumnName(@"fAnzahlNotwendigerBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.IsUmlagerung).HasColumnName(@"IsUmlagerung").IsRequired().HasColumnType("int");
        }
    }
}
