/*
 * Binds VersandIntern_BestellungDropshippingLieferbarView to vBestellungDropshippingLieferbar for
 * Entity Framework 6. The default constructor supplies VersandIntern as the schema, and the only
 * mapped column is the required int kBestellung.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;

    // VersandIntern.vBestellungDropshippingLieferbar
    /// <summary>
    /// Configures Entity for the Database object "VersandIntern.vBestellungDropshippingLieferbar".
    /// </summary>
    public class VersandIntern_BestellungDropshippingLieferbarViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellungDropshippingLieferbarView>
    {
        public VersandIntern_BestellungDropshippingLieferbarViewConfiguration() 
            : this("VersandIntern")
        {
        }
        public VersandIntern_BestellungDropshippingLieferbarViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellungDropshippingLieferbar");
            // With kBestellung as the entire key, a duplicate order id in the view yields one
            // entity, not two.
            HasKey(x => x.BestellungId);
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
        }
    }
}
