/*
 * Maps an entity type onto the view vBestellPosLieferInfoProLagerFIFO2012, pairing each order
 * position and article with an optional warehouse id, a type and several quantity columns. Called
 * with no argument, the constructor uses the schema "VersandIntern"; with a schema argument, the
 * view name is prefixed by that schema and a dot. Four columns are required and form the key, and
 * every other column may be null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    
    // <summary>
    // EntityTypeConfiguration class for Entity Type VersandIntern.BestellPosLieferInfoProLagerFifo2012View
    // </summary>
    public class VersandIntern_BestellPosLieferInfoProLagerFifo2012ViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellPosLieferInfoProLagerFifo2012View>
    {
        public VersandIntern_BestellPosLieferInfoProLagerFifo2012ViewConfiguration()
            : this("VersandIntern")
        {
        }
    
        public VersandIntern_BestellPosLieferInfoProLagerFifo2012ViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellPosLieferInfoProLagerFIFO2012");
            // Four required columns form the key in this order; the nullable warehouse columns
            // cannot join it, because Entity Framework key properties must be non-nullable.
            HasKey(x => new { x.BestellPosId, x.ArtikelTyp, x.ArtikelId, x.AnzahlOffen });
            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsOptional().HasColumnType("int");
            // A tinyint ranges from 0 to 255, and null is allowed here.
            Property(x => x.Typ).HasColumnName(@"nTyp").IsOptional().HasColumnType("tinyint");
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelTyp).HasColumnName(@"nArtikelTyp").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // Scale 14 at precision 28 leaves 14 integer digits; the optional quantities below
            // keep scale 14 but allow 24 integer digits at precision 38.
            Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.AnzahlZuPicken).HasColumnName(@"fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlReserviert).HasColumnName(@"fAnzahlReserviert").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlReserviertEigen).HasColumnName(@"fAnzahlReserviertEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlFehlbestand).HasColumnName(@"fAnzahlFehlbestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
            Property(x => x.AnzahlFehlbestandEigen).HasColumnName(@"fAnzahlFehlbestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
        }
    }
}
