/*
 * Maps the tStampit table, which has only an optional smallint flag and a row version, so the row
 * version serves as the entity key.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class StampitConfiguration : EntityTypeConfiguration<Stampit> {
        public StampitConfiguration() : this("dbo") {
        }

        public StampitConfiguration(string schema) {
            ToTable(schema + @".tStampit");
            // The server computes this key on insert, so no key value is supplied when adding a
            // row.
            HasKey(x => x.Rowversion);
            Property(x => x.Aktiv).HasColumnName(@"nAktiv").IsOptional().HasColumnType("smallint");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
