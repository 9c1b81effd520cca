/*
 * Maps the WMS_VerpackenSubsetDetail entity to the tVerpackenSubsetDetails table of the given
 * schema, or WMS when the parameterless constructor is used. Each property is bound to its column
 * with its type, nullability and precision. Both key parts are plain ints with
 * DatabaseGeneratedOption.None, so the caller must set them before insert. The database fills in
 * the row version itself.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WMS_VerpackenSubsetDetailConfiguration : EntityTypeConfiguration<WMS_VerpackenSubsetDetail>
    {
        public WMS_VerpackenSubsetDetailConfiguration()
            : this("WMS")
        {
        }

        public WMS_VerpackenSubsetDetailConfiguration(string schema)
        {
            ToTable(schema + ".tVerpackenSubsetDetails");
            // There is one row per pair of VerpackenSubsetId and DimensionId, so a given pair may
            // appear only once.
            HasKey(x => new { x.VerpackenSubsetId, x.DimensionId });

            // Properties
            Property(x => x.VerpackenSubsetId).HasColumnName("kVerpackenSubset").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.DimensionId).HasColumnName("kDimension").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // decimal(25,13) keeps 13 digits after the point and 12 before it, so
            // 123456789012.0000000000001 fits.
            Property(x => x.Value).HasColumnName("fValue").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GroundValue).HasColumnName("fGroundValue").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MassEinheitId).HasColumnName("kMassEinheit").IsOptional().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
