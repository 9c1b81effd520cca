/*
 * Configures VersandIntern_BestellungLieferInfoProLagerView against vBestellungLieferInfoProLager
 * for Entity Framework 6. The default constructor forwards the VersandIntern schema to the
 * constructor that does the mapping. That constructor sets a two-part key of order and warehouse
 * and binds three optional int columns, with the same shape as the FIFO2012 and NonFIFO variants.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;

    // VersandIntern.vBestellungLieferInfoProLager
    /// <summary>
    /// Configures Entity for the Database object "VersandIntern.vBestellungLieferInfoProLager".
    /// </summary>
    public class VersandIntern_BestellungLieferInfoProLagerViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellungLieferInfoProLagerView>
    {
        public VersandIntern_BestellungLieferInfoProLagerViewConfiguration() 
            : this("VersandIntern")
        {
        }
        public VersandIntern_BestellungLieferInfoProLagerViewConfiguration(string schema)
        {
            // A schema such as "Archiv" gives "Archiv.vBestellungLieferInfoProLager", and the name
            // is passed on without brackets.
            ToTable(schema + ".vBestellungLieferInfoProLager");
            // Both key columns are required ints, and the key pair decides which view rows Entity
            // Framework treats as the same entity.
            HasKey(x => new { x.BestellungId, x.WarenLagerId });
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsRequired().HasColumnType("int");
            // The three remaining columns are optional, so their entity properties hold null
            // whenever the view returns null.
            Property(x => x.LieferbarEigen).HasColumnName(@"nLieferbarEigen").IsOptional().HasColumnType("int");
            Property(x => x.Lieferbar).HasColumnName(@"nLieferbar").IsOptional().HasColumnType("int");
            Property(x => x.HatTeilmengen).HasColumnName(@"nHatTeilmengen").IsOptional().HasColumnType("int");
        }
    }
}
