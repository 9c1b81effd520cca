/*
 * Maps WMS_VersandKartonage to tVersandKartonage in the given schema, WMS by default, keyed by
 * VersandId and AuftragPositionId and holding a decimal Anzahl. Neither key part is generated by
 * the database, so both must be set before the row is added.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WMS_VersandKartonageConfiguration : EntityTypeConfiguration<WMS_VersandKartonage>
    {
        public WMS_VersandKartonageConfiguration()
            : this("WMS")
        {
        }

        public WMS_VersandKartonageConfiguration(string schema)
        {
            ToTable(schema + ".tVersandKartonage");
            HasKey(x => new { x.VersandId, x.AuftragPositionId });

            // Properties
            Property(x => x.VersandId).HasColumnName("kVersand").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // IsRowVersion makes bRowversion a concurrency token. EF adds it to the WHERE clause
            // of updates and deletes. If the stored value has changed since loading, no row
            // matches and SaveChanges throws DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
