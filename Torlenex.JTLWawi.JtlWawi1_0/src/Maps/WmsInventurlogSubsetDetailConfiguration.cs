// ReSharper disable ConvertToLambdaExpression

using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.Security.Cryptography.X509Certificates;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.SqlTypes;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // WmsInventurlogSubsetDetail
    public class WmsInventurlogSubsetDetailConfiguration : EntityTypeConfiguration<WmsInventurlogSubsetDetail>
    {
        /// <summary>
        /// Uses the "dbo" schema, mapping to dbo.tWmsInventurlogSubsetDetails.
        /// </summary>
        public WmsInventurlogSubsetDetailConfiguration()
            : this("dbo")
        {
        }

        public WmsInventurlogSubsetDetailConfiguration(string schema)
        {
            ToTable($"{schema}.tWmsInventurlogSubsetDetails");

            // Composite key allowing one row per subset and dimension; a second row with the same
            // pair violates the key, and the member order here is the order DbSet.Find expects its
            // values.
            HasKey(x => new {x.WmsInventurlogSubsetsId, x.DimensionId}); 
   
            // With DatabaseGeneratedOption.None the caller must set both key values before insert;
            // EF sends them as given.
            Property(x => x.WmsInventurlogSubsetsId).HasColumnName(@"kWmsInventurlogSubsets").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.DimensionId).HasColumnName(@"kDimension").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Value and GroundValue share precision 25 and scale 13, holding up to 12 integer
            // digits each.
            Property(x => x.Value).HasColumnName(@"fValue").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GroundValue).HasColumnName(@"fGroundValue").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Only a required int column; no unit relationship is mapped, so EF does not check it.
            Property(x => x.MassEinheitId).HasColumnName(@"kMassEinheit").IsRequired().HasColumnType("int");
            // Rowversion, so updates and deletes fail with DbUpdateConcurrencyException if the row
            // changed after loading.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
// </auto-generated>
