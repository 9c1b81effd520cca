/*
 * Maps the VersandIntern_BestellPosOffenNonFifoView entity onto vBestellPosOffenNonFIFO, with
 * VersandIntern as the default schema. It declares a composite key over six required columns, and
 * four of the five decimal quantities are nullable. Any column change here likely needs the same
 * change in the Fifo2012 configuration, whose mapping is identical.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class VersandIntern_BestellPosOffenNonFifoViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellPosOffenNonFifoView>
    {
        public VersandIntern_BestellPosOffenNonFifoViewConfiguration()
            : this("VersandIntern")
        {
        }
        
        /// <summary>
        /// Passing another schema, for example "test", redirects the whole mapping to
        /// test.vBestellPosOffenNonFIFO.
        /// </summary>
        public VersandIntern_BestellPosOffenNonFifoViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellPosOffenNonFIFO");
            // Because two decimal and bit columns sit in the key, EF treats equal quantity values
            // on the same position as one entity.
            HasKey(x => new { x.BestellungId, x.BestellPosId, x.ArtikelId, x.ArtikelTyp, x.AnzahlAufPickliste, x.IsUmlagerung});

            Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelTyp).HasColumnName("nArtikelTyp").IsRequired().HasColumnType("int");
            Property(x => x.AnzahlOffen).HasColumnName("fAnzahlOffen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            // Required because it belongs to the key; all other decimals here are nullable.
            Property(x => x.AnzahlAufPickliste).HasColumnName("fAnzahlAufPickliste").IsRequired().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlVersandSperre).HasColumnName("fAnzahlVersandSperre").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlZuPicken).HasColumnName("fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlNotwendigerBestand).HasColumnName("fAnzahlNotwendigerBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.IsUmlagerung).HasColumnName("IsUmlagerung").IsRequired().HasColumnType("bit");
        }
    }
}
