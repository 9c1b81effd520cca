/*
 * Maps the Intervallposeigenschaft entity onto the tintervallposeigenschaft table for Entity
 * Framework 6, with the schema defaulting to dbo.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Intervallposeigenschaft
    public class IntervallposeigenschaftConfiguration : EntityTypeConfiguration<Intervallposeigenschaft>
    {
        public IntervallposeigenschaftConfiguration() : this("dbo")
        {
        }

        public IntervallposeigenschaftConfiguration(string schema)
        {
            ToTable(schema + ".tintervallposeigenschaft");
            // kIntervallPos alone is not the key. Pairing it with the database-generated row
            // version lets several rows share the same kIntervallPos.
            HasKey(x => new { x.IntervallPosId, x.Rowversion });

            Property(x => x.IntervallPosId).HasColumnName(@"kIntervallPos").IsRequired().HasColumnType("int");
            // This column is optional, so a row may have no kBestellEigenschaft value.
            Property(x => x.BestellEigenschaftId).HasColumnName(@"kBestellEigenschaft").IsOptional().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
