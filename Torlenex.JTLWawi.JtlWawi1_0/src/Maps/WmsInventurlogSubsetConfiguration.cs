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
    // WmsInventurlogSubset
    public class WmsInventurlogSubsetConfiguration : EntityTypeConfiguration<WmsInventurlogSubset>
    {
        /// <summary>
        /// Uses the "dbo" schema, mapping to dbo.tWmsInventurlogSubsets.
        /// </summary>
        public WmsInventurlogSubsetConfiguration()
            : this("dbo")
        {
        }

        public WmsInventurlogSubsetConfiguration(string schema)
        {
            ToTable($"{schema}.tWmsInventurlogSubsets");

            // Single-column surrogate key; all other columns are plain values.
            HasKey(x => x.WmsInventurlogSubsetsId);

            // The database generates this identity on insert, and EF writes it back to the entity
            // after SaveChanges.
            Property(x => x.WmsInventurlogSubsetsId).HasColumnName(@"kWmsInventurlogSubsets").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Only mapped as a required int: no relationship is configured here, so EF neither
            // joins nor validates the referenced log entry.
            Property(x => x.WmsInventurlogId).HasColumnName(@"kWmsInventurlog").IsRequired().HasColumnType("int");
            Property(x => x.SubsetNumber).HasColumnName(@"cSubsetNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // Stored as a whole-number int, while Factor below keeps 13 decimal places.
            Property(x => x.Quantity).HasColumnName(@"fQuantity").IsRequired().HasColumnType("int");
            Property(x => x.Factor).HasColumnName(@"fFactor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Concurrency token: an update or delete of a row that changed since it was loaded
            // fails with DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
// </auto-generated>
