/*
 * Maps the SteuerSammelkonten entity onto the tSteuerSammelkonten table using Entity Framework 6
 * fluent configuration. Each property gets its column name, SQL type, nullability and length.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// Diese Datei wurde automatisch durch POCO Entity Generator 4 für Entity Framework v6.0 generiert. 
//
// Änderungen werden überschrieben, wenn diese Datei erneut generiert wird.

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SteuerSammelkontenConfiguration : EntityTypeConfiguration<SteuerSammelkonten>
    {
        /// <summary>
        /// Without an argument, the mapping targets the dbo schema and so reads
        /// dbo.tSteuerSammelkonten.
        /// </summary>
        public SteuerSammelkontenConfiguration()
            : this("dbo")
        {
        }
    
        public SteuerSammelkontenConfiguration(string schema)
        {
            ToTable(schema + ".tSteuerSammelkonten");
            HasKey(x => x.SteuerSammelkontenId);

            Property(x => x.SteuerSammelkontenId).HasColumnName(@"kSteuerSammelkonten").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Sammelkonto).HasColumnName(@"cSammelkonto").IsRequired().HasColumnType("nvarchar").HasMaxLength(8);
            // The 8-byte timestamp is marked as the row version. EF6 therefore adds its original
            // value to the WHERE clause of updates and deletes, and reports a concurrency conflict
            // when no row matches.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
