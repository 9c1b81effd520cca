/*
 * Maps the Versand_BestellPosLieferInfoProLagerView entity onto vBestellPosLieferInfoProLager, in
 * the Versand schema unless another schema is passed. Each row gets a four-part key of required
 * ints and six nullable decimal quantities.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Versand_BestellPosLieferInfoProLagerViewConfiguration : EntityTypeConfiguration<Versand_BestellPosLieferInfoProLagerView>
    {
        public Versand_BestellPosLieferInfoProLagerViewConfiguration()
            : this("Versand")
        {
        }

        public Versand_BestellPosLieferInfoProLagerViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellPosLieferInfoProLager");
            // EF needs a key for every entity, and here a row is identified by its position,
            // warehouse, order and article together. Two rows that match on all four are
            // materialized as one tracked instance within a context.
            HasKey(x => new { x.BestellPosId, x.WarenlagerId, x.BestellungId, x.ArtikelId });

            Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsRequired().HasColumnType("int");
            Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            // decimal(38,13) keeps 13 digits after the point and leaves 25 before it. A stored 2.5
            // therefore comes back as 2.5000000000000 with no rounding. The five quantities below
            // use the same precision.
            Property(x => x.AnzahlOffen).HasColumnName("fAnzahlOffen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlZuPicken).HasColumnName("fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlReserviert).HasColumnName("fAnzahlReserviert").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlReserviertEigen).HasColumnName("fAnzahlReserviertEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlFehlbestand).HasColumnName("fAnzahlFehlbestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlFehlbestandEigen).HasColumnName("fAnzahlFehlbestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
        }
    }

}
