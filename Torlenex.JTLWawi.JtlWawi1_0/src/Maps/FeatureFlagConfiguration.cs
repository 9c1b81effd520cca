/*
 * Maps the FeatureFlag entity to tFeatureFlag: an identity key, a feature code of at most 200
 * characters, a bit flag and a rowversion, with no relationships and no InitializePartial step.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tFeatureFlag
    public class FeatureFlagConfiguration : EntityTypeConfiguration<Entities.FeatureFlag>
    {
        public FeatureFlagConfiguration()
            : this("dbo")
        {

        }

        public FeatureFlagConfiguration(string schema)
        {
            ToTable(schema + ".tFeatureFlag");
            HasKey(x => x.FeatureFlagId);

            Property(x => x.FeatureFlagId).HasColumnName(@"kFeatureFlag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.FeatureCode).HasColumnName(@"cFeatureCode").IsRequired().HasColumnType("nvarchar").HasMaxLength(200);
            Property(x => x.Activated).HasColumnName(@"bActivated").IsRequired().HasColumnType("bit");
            // As a rowversion, the loaded value goes into the WHERE clause of updates and deletes.
            // If the row changed since it was loaded, SaveChanges throws
            // DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
