/*
 * Maps an entity type onto the view vBestellPosLieferInfoProLagerNonFIFO with the same columns,
 * key, types and precisions as the FIFO 2012 per-warehouse mapping. The parameterless constructor
 * supplies the schema "VersandIntern", and the other constructor joins the schema and the view
 * name with a dot. kBestellPos, nArtikelTyp, kArtikel and fAnzahlOffen are required; the warehouse
 * id, type, order id and remaining quantity columns may be null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    
    // <summary>
    // EntityTypeConfiguration class for Entity Type VersandIntern.BestellPosLieferInfoProLagerNonFifoView
    // </summary>
    public class VersandIntern_BestellPosLieferInfoProLagerNonFifoViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellPosLieferInfoProLagerNonFifoView>
    {
        public VersandIntern_BestellPosLieferInfoProLagerNonFifoViewConfiguration()
            : this("VersandIntern")
        {
        }
    
        public VersandIntern_BestellPosLieferInfoProLagerNonFifoViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellPosLieferInfoProLagerNonFIFO");
            // The key is the four required columns in this order and stands in for the primary key
            // the view lacks; rows equal in all four resolve to one entity.
            HasKey(x => new { x.BestellPosId, x.ArtikelTyp, x.ArtikelId, x.AnzahlOffen });
            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsOptional().HasColumnType("int");
            Property(x => x.Typ).HasColumnName(@"nTyp").IsOptional().HasColumnType("tinyint");
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelTyp).HasColumnName(@"nArtikelTyp").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // The open quantity is part of the key, so it must be non-null; at precision 28 and
            // scale 14 it holds at most 14 integer digits.
            Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.AnzahlZuPicken).HasColumnName(@"fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlReserviert).HasColumnName(@"fAnzahlReserviert").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlReserviertEigen).HasColumnName(@"fAnzahlReserviertEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlFehlbestand).HasColumnName(@"fAnzahlFehlbestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlFehlbestandEigen).HasColumnName(@"fAnzahlFehlbestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
        }
    }
}
