/*
 * Maps VersandIntern_BestellungLieferInfoProLagerNonFifoView onto the view
 * vBestellungLieferInfoProLagerNonFIFO for EF, with the same key and columns as the FIFO2012
 * variant. The parameterless constructor fixes the schema to VersandIntern; the other constructor
 * takes the schema and builds schema.view from it.
 */
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    // vBestellungLieferInfoProLagerNonFIFO
    public class VersandIntern_BestellungLieferInfoProLagerNonFifoViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellungLieferInfoProLagerNonFifoView> {
        public VersandIntern_BestellungLieferInfoProLagerNonFifoViewConfiguration() : this("VersandIntern") {}

        public VersandIntern_BestellungLieferInfoProLagerNonFifoViewConfiguration(string schema) {
            ToTable($"{schema}.vBestellungLieferInfoProLagerNonFIFO");
            HasKey(x => new 
            {
                x.BestellungId,
                x.WarenLagerId
            });

            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsRequired().HasColumnType("int");
            // The three n columns are nullable ints and stay out of the key. Only the required
            // kBestellung and kWarenLager identify a row, so two rows that match in both load as
            // one entity.
            Property(x => x.LieferbarEigen).HasColumnName(@"nLieferbarEigen").IsOptional().HasColumnType("int");
            Property(x => x.Lieferbar).HasColumnName(@"nLieferbar").IsOptional().HasColumnType("int");
            Property(x => x.HatTeilmengen).HasColumnName(@"nHatTeilmengen").IsOptional().HasColumnType("int");            
        }
    }
}
