/*
 * Maps the view vBestellPosLieferInfoFIFO2012 in schema VersandIntern to a read-only-shaped
 * entity. The view has no discoverable key, so the mapping supplies a composite one and gives
 * decimal precisions for its quantity columns. The column set matches the NonFifo view mapping in
 * this document.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class VersandIntern_BestellPosLieferInfoFifo2012ViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellPosLieferInfoFifo2012View>
    {
        public VersandIntern_BestellPosLieferInfoFifo2012ViewConfiguration()
            : this("VersandIntern")
        {
        }

        public VersandIntern_BestellPosLieferInfoFifo2012ViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellPosLieferInfoFIFO2012");
            // kBestellPos, kArtikel and fAnzahlOffen together form the identity. With tracking,
            // rows equal in all three come back as one object. For example, two rows with 17, 5
            // and 2.0 both yield the first.
            HasKey(x => new { x.BestellPosId, x.ArtikelId, x.AnzahlOffen });

            Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.BestellungId).HasColumnName("kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            // fAnzahlOffen is required and declared decimal(28,14), narrower than the optional
            // decimal(38,14) quantities below. As part of the key, it must never be NULL.
            Property(x => x.AnzahlOffen).HasColumnName("fAnzahlOffen").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.AnzahlZuPicken).HasColumnName("fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlReserviertEigen).HasColumnName("fAnzahlReserviertEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlReserviert).HasColumnName("fAnzahlReserviert").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlFehlbestandEigen).HasColumnName("fAnzahlFehlbestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlFehlbestand).HasColumnName("fAnzahlFehlbestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
        }
    }
}
