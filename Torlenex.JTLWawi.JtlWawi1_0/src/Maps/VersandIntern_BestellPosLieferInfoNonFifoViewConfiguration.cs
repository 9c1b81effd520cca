/*
 * Maps the view vBestellPosLieferInfoNonFIFO in schema VersandIntern with the same columns,
 * composite key and precisions as the FIFO2012 mapping. Only the view name differs, so a change to
 * one mapping usually needs the same change in the other to keep both entity shapes aligned.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class VersandIntern_BestellPosLieferInfoNonFifoViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellPosLieferInfoNonFifoView>
    {
        public VersandIntern_BestellPosLieferInfoNonFifoViewConfiguration()
            : this("VersandIntern")
        {
        }

        public VersandIntern_BestellPosLieferInfoNonFifoViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellPosLieferInfoNonFIFO");
            // The view has no primary key, so this triple stands in for one. Repeated triples
            // within a tracked query collapse into the first materialized instance.
            HasKey(x => new { x.BestellPosId, x.ArtikelId, x.AnzahlOffen });

            Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsRequired().HasColumnType("int");
            // kBestellung is optional while kBestellPos is required, so a row may carry a position
            // id with a NULL order id.
            Property(x => x.BestellungId).HasColumnName("kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.AnzahlOffen).HasColumnName("fAnzahlOffen").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // The nullable decimal(38,14) columns hold fourteen fractional digits. For example,
            // 1.5 is stored as 1.50000000000000, and NULL maps to a null property value.
            Property(x => x.AnzahlZuPicken).HasColumnName("fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlReserviertEigen).HasColumnName("fAnzahlReserviertEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlReserviert).HasColumnName("fAnzahlReserviert").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlFehlbestandEigen).HasColumnName("fAnzahlFehlbestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlFehlbestand).HasColumnName("fAnzahlFehlbestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
        }
    }
}
