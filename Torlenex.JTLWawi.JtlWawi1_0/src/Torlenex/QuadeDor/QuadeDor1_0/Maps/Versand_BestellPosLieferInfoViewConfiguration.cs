/*
 * Maps the Versand_BestellPosLieferInfoView entity onto vBestellPosLieferInfo, in the Versand
 * schema by default. It has the same quantity columns as the per-warehouse mapping but no
 * WarenlagerId. A row is therefore identified by order position, order and article only.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Versand_BestellPosLieferInfoViewConfiguration : EntityTypeConfiguration<Versand_BestellPosLieferInfoView>
    {
        public Versand_BestellPosLieferInfoViewConfiguration()
            : this("Versand")
        {
        }

        public Versand_BestellPosLieferInfoViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellPosLieferInfo");
            // Without the warehouse in the key, the three ids must be unique per row. Otherwise EF
            // merges rows that share them into one instance.
            HasKey(x => new { x.BestellPosId, x.BestellungId, x.ArtikelId });

            Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsRequired().HasColumnType("int");
            Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.AnzahlOffen).HasColumnName("fAnzahlOffen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlZuPicken).HasColumnName("fAnzahlZuPicken").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            // The Eigen and non-Eigen pairs are declared in a different order from the
            // per-warehouse mapping. This has no effect, because each property is bound by column
            // name rather than by position.
            Property(x => x.AnzahlReserviertEigen).HasColumnName("fAnzahlReserviertEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlReserviert).HasColumnName("fAnzahlReserviert").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlFehlbestandEigen).HasColumnName("fAnzahlFehlbestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlFehlbestand).HasColumnName("fAnzahlFehlbestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
        }
    }

}
