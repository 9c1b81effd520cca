/*
 * Maps rows of the vExterneRechnungEckdaten view to an entity so the totals and status per
 * external invoice can be queried like a table.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_ExterneRechnungEckdatenViewConfiguration : EntityTypeConfiguration<Verkauf_ExterneRechnungEckdatenView>
    {
        public Verkauf_ExterneRechnungEckdatenViewConfiguration()
            : this("Verkauf")
        {
        }

        public Verkauf_ExterneRechnungEckdatenViewConfiguration(string schema)
        {
            this.ToTable(schema + ".vExterneRechnungEckdaten");
            // A view has no declared key, so all four columns form a composite key; two rows equal
            // in all four would resolve to one tracked entity.
            this.HasKey(x => new { x.ExterneRechnungId, x.SummeBrutto, x.SummeNetto, x.Status });

            // No row version is mapped here, so EF has no concurrency token for this entity.
            this.Property(x => x.ExterneRechnungId).HasColumnName(@"kExterneRechnung").IsRequired().HasColumnType("int");
            this.Property(x => x.SummeBrutto).HasColumnName(@"fSummeBrutto").IsRequired().HasColumnType("decimal").HasPrecision(23, 15);
            this.Property(x => x.SummeNetto).HasColumnName(@"fSummeNetto").IsRequired().HasColumnType("decimal").HasPrecision(23, 15);
            this.Property(x => x.Status).HasColumnName(@"nStatus").IsRequired().HasColumnType("int");
        }
    }

}
