/*
 * Maps VersandIntern_BestellungLieferInfoProLagerView onto the view vBestellungLieferInfoProLager
 * for EF, using the VersandIntern schema unless the constructor receives another one.
 */
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    // vBestellungLieferInfoProLager
    public class VersandIntern_BestellungLieferInfoProLagerViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellungLieferInfoProLagerView> {
        public VersandIntern_BestellungLieferInfoProLagerViewConfiguration() : this("VersandIntern") {}

        public VersandIntern_BestellungLieferInfoProLagerViewConfiguration(string schema) {
            ToTable($"{schema}.vBestellungLieferInfoProLager");
            // EF identifies each row by BestellungId plus WarenLagerId; both are mapped as
            // required ints because a key column cannot be null.
            HasKey(x => new 
            {
                x.BestellungId,
                x.WarenLagerId
            });

            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsRequired().HasColumnType("int");
            // LieferbarEigen, Lieferbar and HatTeilmengen are mapped as optional int columns
            // outside the key, so the view may return null for any of them.
            Property(x => x.LieferbarEigen).HasColumnName(@"nLieferbarEigen").IsOptional().HasColumnType("int");
            Property(x => x.Lieferbar).HasColumnName(@"nLieferbar").IsOptional().HasColumnType("int");
            Property(x => x.HatTeilmengen).HasColumnName(@"nHatTeilmengen").IsOptional().HasColumnType("int");            
        }
    }
}
