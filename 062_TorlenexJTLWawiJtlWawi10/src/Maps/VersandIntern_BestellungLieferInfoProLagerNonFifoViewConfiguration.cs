/*
 * Maps VersandIntern_BestellungLieferInfoProLagerNonFifoView onto
 * vBestellungLieferInfoProLagerNonFIFO. The schema defaults to VersandIntern when the
 * parameterless constructor is used. The mapping keys each row by order and warehouse and binds
 * three nullable int columns in the same layout as the FIFO2012 and plain LieferInfoProLager maps.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;

    // VersandIntern.vBestellungLieferInfoProLagerNonFIFO
    /// <summary>
    /// Configures Entity for the Database object "VersandIntern.vBestellungLieferInfoProLagerNonFIFO".
    /// </summary>
    public class VersandIntern_BestellungLieferInfoProLagerNonFifoViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellungLieferInfoProLagerNonFifoView>
    {
        public VersandIntern_BestellungLieferInfoProLagerNonFifoViewConfiguration() 
            : this("VersandIntern")
        {
        }
        public VersandIntern_BestellungLieferInfoProLagerNonFifoViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellungLieferInfoProLagerNonFIFO");
            // Rows are identified by the order and warehouse pair together. Order 5 in warehouse 1
            // and order 5 in warehouse 2 are separate entities, but two rows for the same pair
            // collapse into one.
            HasKey(x => new { x.BestellungId, x.WarenLagerId });
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsRequired().HasColumnType("int");
            // These columns are nullable ints with no further range set here, so any int value or
            // null is accepted as read.
            Property(x => x.LieferbarEigen).HasColumnName(@"nLieferbarEigen").IsOptional().HasColumnType("int");
            Property(x => x.Lieferbar).HasColumnName(@"nLieferbar").IsOptional().HasColumnType("int");
            Property(x => x.HatTeilmengen).HasColumnName(@"nHatTeilmengen").IsOptional().HasColumnType("int");
        }
    }
}
