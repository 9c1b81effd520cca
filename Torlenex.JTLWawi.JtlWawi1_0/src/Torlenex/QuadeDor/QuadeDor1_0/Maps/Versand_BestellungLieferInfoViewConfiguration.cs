/*
 * Maps the Versand_BestellungLieferInfoView entity onto vBestellungLieferInfo, in the Versand
 * schema unless another schema is passed. It has the same three nullable int columns as the
 * per-warehouse mapping.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Versand_BestellungLieferInfoViewConfiguration : EntityTypeConfiguration<Versand_BestellungLieferInfoView>
    {
        public Versand_BestellungLieferInfoViewConfiguration()
            : this("Versand")
        {
        }

        public Versand_BestellungLieferInfoViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellungLieferInfo");
            // The order id alone is the key, so EF expects at most one row per order here. The
            // per-warehouse mapping adds WarenlagerId to split it further.
            HasKey(x => x.BestellungId);

            Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.LieferbarEigen).HasColumnName("nLieferbarEigen").IsOptional().HasColumnType("int");
            Property(x => x.Lieferbar).HasColumnName("nLieferbar").IsOptional().HasColumnType("int");
            Property(x => x.HatTeilmengen).HasColumnName("nHatTeilmengen").IsOptional().HasColumnType("int");
        }
    }

}
