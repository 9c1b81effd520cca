/*
 * Maps VersandIntern_BestellungLieferInfoProLagerFifo2012View onto the view
 * vBestellungLieferInfoProLagerFIFO2012 for EF, in VersandIntern unless another schema is passed.
 * Its key, column names and column types are the same as in the NonFifo and plain
 * LieferInfoProLager configurations; only the view name differs.
 */
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    // vBestellungLieferInfoProLagerFIFO2012
    public class VersandIntern_BestellungLieferInfoProLagerFifo2012ViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellungLieferInfoProLagerFifo2012View> {
        public VersandIntern_BestellungLieferInfoProLagerFifo2012ViewConfiguration() : this("VersandIntern") {}

        public VersandIntern_BestellungLieferInfoProLagerFifo2012ViewConfiguration(string schema) {
            ToTable($"{schema}.vBestellungLieferInfoProLagerFIFO2012");
            // Rows are told apart by BestellungId and WarenLagerId together. For example, 5/1 and
            // 5/2 give two entities, while two rows that are both 5/1 load as one.
            HasKey(x => new 
            {
                x.BestellungId,
                x.WarenLagerId
            });

            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsRequired().HasColumnType("int");
            Property(x => x.LieferbarEigen).HasColumnName(@"nLieferbarEigen").IsOptional().HasColumnType("int");
            Property(x => x.Lieferbar).HasColumnName(@"nLieferbar").IsOptional().HasColumnType("int");
            Property(x => x.HatTeilmengen).HasColumnName(@"nHatTeilmengen").IsOptional().HasColumnType("int");            
        }
    }
}
