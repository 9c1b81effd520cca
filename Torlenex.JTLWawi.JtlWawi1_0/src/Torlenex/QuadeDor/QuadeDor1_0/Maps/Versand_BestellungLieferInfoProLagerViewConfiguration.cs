/*
 * Maps the Versand_BestellungLieferInfoProLagerView entity onto vBestellungLieferInfoProLager, in
 * the Versand schema by default. It gives one row per order and warehouse pair, with three
 * nullable int columns.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Versand_BestellungLieferInfoProLagerViewConfiguration : EntityTypeConfiguration<Versand_BestellungLieferInfoProLagerView>
    {
        public Versand_BestellungLieferInfoProLagerViewConfiguration()
            : this("Versand")
        {
        }

        public Versand_BestellungLieferInfoProLagerViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellungLieferInfoProLager");
            // Order and warehouse together form the key, so one order can appear once per
            // warehouse. Rows repeating the same pair would be merged into one instance.
            HasKey(x => new { x.BestellungId, x.WarenlagerId });

            Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsRequired().HasColumnType("int");
            // These three int columns are all optional, so a null value must be handled as
            // distinct from zero.
            Property(x => x.LieferbarEigen).HasColumnName("nLieferbarEigen").IsOptional().HasColumnType("int");
            Property(x => x.Lieferbar).HasColumnName("nLieferbar").IsOptional().HasColumnType("int");
            Property(x => x.HatTeilmengen).HasColumnName("nHatTeilmengen").IsOptional().HasColumnType("int");
        }
    }

}
