/*
 * Maps the entity VersandIntern_BestellungBezahltView onto the view vBestellungBezahlt for EF, in
 * the VersandIntern schema unless the constructor is given another one.
 */
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    // vBestellungBezahlt
    public class VersandIntern_BestellungBezahltViewConfiguration : EntityTypeConfiguration<VersandIntern_BestellungBezahltView> {
        public VersandIntern_BestellungBezahltViewConfiguration() : this("VersandIntern") {}

        public VersandIntern_BestellungBezahltViewConfiguration(string schema) {
            ToTable($"{schema}.vBestellungBezahlt");
            // kBestellung is both the key and the only mapped column, so rows that repeat a value
            // load as one entity.
            HasKey(x => x.BestellungId);

            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");            
        }
    }
}
