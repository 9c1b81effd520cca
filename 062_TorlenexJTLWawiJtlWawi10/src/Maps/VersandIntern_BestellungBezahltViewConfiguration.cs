/*
 * Maps VersandIntern_BestellungBezahltView onto vBestellungBezahlt, in the VersandIntern schema by
 * default or in a schema passed to the second constructor. The view is modelled as a single int
 * column, kBestellung, which is also the key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;

    // VersandIntern.vBestellungBezahlt
    /// <summary>
    /// Configures Entity for the Database object "VersandIntern.vBestellungBezahlt".
    /// </summary>
    public class VersandIntern_BestellungBezahltViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellungBezahltView>
    {
        public VersandIntern_BestellungBezahltViewConfiguration() 
            : this("VersandIntern")
        {
        }
        public VersandIntern_BestellungBezahltViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellungBezahlt");
            // Since kBestellung is the whole key, rows with the same value are materialized as one
            // tracked instance.
            HasKey(x => x.BestellungId);
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
        }
    }
}
