/*
 * Maps the entity to a table in the given schema, "dbo" by default, with one row per Iso value
 * holding a required text column and a row version that the database maintains.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class TextFiltersSplitStreetExpressionsConfiguration : EntityTypeConfiguration<TextFiltersSplitStreetExpressions>
    {
        public TextFiltersSplitStreetExpressionsConfiguration()
            : this("dbo")
        {
        }

        public TextFiltersSplitStreetExpressionsConfiguration(string schema)
        {
            ToTable(schema + ".tTextFiltersSplitStreetExpressions");
            // Because Iso alone is the key, there is at most one row per Iso. With
            // DatabaseGeneratedOption.None, the caller must set it before inserting.
            HasKey(x => x.Iso);
            Property(x => x.Iso).HasColumnName(@"cIso").IsRequired().HasColumnType("nvarchar").HasMaxLength(2).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.RegEx).HasColumnName(@"cRegEx").IsRequired().HasColumnType("nvarchar");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
