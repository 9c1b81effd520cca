/*
 * Maps VersandIntern_BestellungLieferInfoProLagerFifo2012View onto
 * vBestellungLieferInfoProLagerFIFO2012 for Entity Framework 6. The default constructor supplies
 * the VersandIntern schema. The other constructor builds the qualified name, keys the entity by
 * order and warehouse, and binds three nullable int columns. The columns and key are the same as
 * in the NonFIFO and plain LieferInfoProLager configurations, and only the view name differs.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;

    // VersandIntern.vBestellungLieferInfoProLagerFIFO2012
    /// <summary>
    /// Configures Entity for the Database object "VersandIntern.vBestellungLieferInfoProLagerFIFO2012".
    /// </summary>
    public class VersandIntern_BestellungLieferInfoProLagerFifo2012ViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellungLieferInfoProLagerFifo2012View>
    {
        public VersandIntern_BestellungLieferInfoProLagerFifo2012ViewConfiguration() 
            : this("VersandIntern")
        {
        }
        public VersandIntern_BestellungLieferInfoProLagerFifo2012ViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellungLieferInfoProLagerFIFO2012");
            // The composite key means one entity per pair of kBestellung and kWarenLager, so an
            // order listed for three warehouses appears as three entities.
            HasKey(x => new { x.BestellungId, x.WarenLagerId });
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsRequired().HasColumnType("int");
            // These three columns are optional ints, so a null from the view reaches the entity as
            // null rather than zero.
            Property(x => x.LieferbarEigen).HasColumnName(@"nLieferbarEigen").IsOptional().HasColumnType("int");
            Property(x => x.Lieferbar).HasColumnName(@"nLieferbar").IsOptional().HasColumnType("int");
            Property(x => x.HatTeilmengen).HasColumnName(@"nHatTeilmengen").IsOptional().HasColumnType("int");
        }
    }
}
