/*
 * Maps tWaehrungAlt onto WaehrungAlt for Entity Framework 6. Each row records an old and a new
 * factor for a currency, with an optional update time, under a composite key that includes the row
 * version.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WaehrungAltConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WaehrungAlt>        {
        public WaehrungAltConfiguration() : 
                this("dbo")
        {
        }
        
        public WaehrungAltConfiguration(string schema)
        {        base.ToTable(schema + ".tWaehrungAlt");
            // A rowversion value is unique per row in the database. Including it lets the key
            // distinguish rows that share the same currency and both factors.
            base.HasKey(x => new { x.WaehrungId, x.FaktorAlt, x.FaktorNeu, x.Rowversion, });
            base.Property(x => x.WaehrungId).HasColumnName(@"kWaehrung").HasColumnType("int").IsRequired();
            base.Property(x => x.Aktualisiert).HasColumnName(@"dAktualisiert").HasColumnType("datetime").IsOptional();
            // Precision 25 with scale 13 allows 12 digits before the decimal point, for example
            // 123456789012.0000000000001.
            base.Property(x => x.FaktorAlt).HasColumnName(@"fFaktorAlt").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            base.Property(x => x.FaktorNeu).HasColumnName(@"fFaktorNeu").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);

            // The row version is computed by the database and checked on every update and delete,
            // so a concurrent change makes EF's save fail.
            base.Property(x => x.Rowversion).HasColumnName(@"bRowversion").HasColumnType("timestamp").IsRequired().IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
