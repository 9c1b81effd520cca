/*
 * Maps the VersandIntern_BestellPosLieferInfoProLagerView entity onto
 * vBestellPosLieferInfoProLager, in the VersandIntern schema by default. It has a five-part
 * composite key of required int columns, one nullable tinyint column and six nullable decimal
 * quantity columns. EF uses the composite key to identify and track each materialized row.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class VersandIntern_BestellPosLieferInfoProLagerViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellPosLieferInfoProLagerView>
    {
        public VersandIntern_BestellPosLieferInfoProLagerViewConfiguration()
            : this("VersandIntern")
        {
        }
        
        /// <summary>
        /// With schema "VersandIntern" the name below becomes
        /// VersandIntern.vBestellPosLieferInfoProLager, which EF splits at the dot into schema and
        /// object name.
        /// </summary>
        public VersandIntern_BestellPosLieferInfoProLagerViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellPosLieferInfoProLager");
            // Within one context EF resolves rows with equal values in all five key columns to the
            // same entity instance, so each row must differ in at least one of them. Typ is
            // nullable and is not part of the key.
            HasKey(x => new { x.BestellPosId, x.WarenlagerId, x.BestellungId, x.ArtikelTyp, x.ArtikelId});

            Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsRequired().HasColumnType("int");
            Property(x => x.Typ).HasColumnName("nTyp").IsOptional().HasColumnType("tinyint");
            Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelTyp).HasColumnName("nArtikelTyp").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            // Precision 38 with scale 13 leaves 25 digits before the decimal point. The six
            // quantity columns all use this setting and are all nullable, so their properties must
            // accept null.
            Property(x => x.AnzahlOffen).HasColumnName("fAnzahlOffen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlZuPicken).HasColumnName("fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlReserviert).HasColumnName("fAnzahlReserviert").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlReserviertEigen).HasColumnName("fAnzahlReserviertEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlFehlbestand).HasColumnName("fAnzahlFehlbestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlFehlbestandEigen).HasColumnName("fAnzahlFehlbestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
        }
    }
}
