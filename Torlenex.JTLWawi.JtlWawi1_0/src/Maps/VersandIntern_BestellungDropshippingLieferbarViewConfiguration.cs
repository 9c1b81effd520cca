/*
 * Maps VersandIntern_BestellungDropshippingLieferbarView onto the view
 * vBestellungDropshippingLieferbar for EF. The schema, VersandIntern by default, is joined to the
 * view name as one dotted string.
 */
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    // vBestellungDropshippingLieferbar
    public class VersandIntern_BestellungDropshippingLieferbarViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellungDropshippingLieferbarView> {
        public VersandIntern_BestellungDropshippingLieferbarViewConfiguration() : this("VersandIntern") {}

        public VersandIntern_BestellungDropshippingLieferbarViewConfiguration(string schema) {
            ToTable($"{schema}.vBestellungDropshippingLieferbar");
            // Only kBestellung is mapped, and it serves as the key, so EF loads rows that share a
            // value as a single entity.
            HasKey(x => x.BestellungId);

            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");            
        }
    }
}
