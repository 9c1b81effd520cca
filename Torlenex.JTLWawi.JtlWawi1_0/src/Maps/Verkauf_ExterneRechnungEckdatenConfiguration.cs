/*
 * Maps per-invoice totals onto tExterneRechnungEckdaten as a one-to-zero-or-one companion of the
 * external invoice, with both rows sharing the same primary key.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_ExterneRechnungEckdatenConfiguration : EntityTypeConfiguration<Verkauf_ExterneRechnungEckdaten>
    {
        public Verkauf_ExterneRechnungEckdatenConfiguration()
            : this("Verkauf")
        {
        }

        public Verkauf_ExterneRechnungEckdatenConfiguration(string schema)
        {
            this.ToTable(schema + ".tExterneRechnungEckdaten");
            this.HasKey(x => x.ExterneRechnungId);

            // No generated option because the key doubles as the foreign key to the invoice: its
            // value comes from the invoice row rather than from the database, and an invoice has
            // at most one such row.
            this.Property(x => x.ExterneRechnungId).HasColumnName(@"kExterneRechnung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            this.Property(x => x.SummeBrutto).HasColumnName(@"fSummeBrutto").IsRequired().HasColumnType("decimal").HasPrecision(23, 15);
            this.Property(x => x.SummeNetto).HasColumnName(@"fSummeNetto").IsRequired().HasColumnType("decimal").HasPrecision(23, 15);
            // Plain binary(8), not a row version: it has the width of a timestamp, but EF neither
            // computes nor checks it, so it stores whatever value the entity holds when saved.
            this.Property(x => x.RowVersionExterneRechnung).HasColumnName(@"bRowVersionExterneRechnung").IsRequired().HasColumnType("binary").HasMaxLength(8);
            this.Property(x => x.AnzahlPositionen).HasColumnName(@"nAnzahlPositionen").IsRequired().HasColumnType("int");
            this.Property(x => x.RowVersion).HasColumnName(@"bRowVersion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            this.HasRequired(a => a.Verkauf_ExterneRechnung)
                .WithOptional(b => b.Verkauf_ExterneRechnungEckdaten);
        }
    }

}
