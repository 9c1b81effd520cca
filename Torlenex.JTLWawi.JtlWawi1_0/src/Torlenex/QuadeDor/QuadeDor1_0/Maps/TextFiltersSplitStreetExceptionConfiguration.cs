/*
 * Maps the entity to a table in the given schema, "dbo" by default, keyed by the pair of its two
 * required text columns and carrying a row version that the database maintains. The parameterless
 * constructor only forwards the default schema, so every mapping step lives in the schema-taking
 * constructor.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class TextFiltersSplitStreetExceptionConfiguration : EntityTypeConfiguration<TextFiltersSplitStreetException>
    {
        public TextFiltersSplitStreetExceptionConfiguration()
            : this("dbo")
        {
        }

        public TextFiltersSplitStreetExceptionConfiguration(string schema)
        {
            ToTable(schema + ".tTextFiltersSplitStreetExceptions");
            // With a composite key, one Iso value can appear on many rows as long as each row's
            // Exception value differs.
            HasKey(x => new { x.Iso, x.Exception });
            Property(x => x.Iso).HasColumnName(@"cIso").IsRequired().HasColumnType("nvarchar").HasMaxLength(2).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Exception).HasColumnName(@"cException").IsRequired().HasColumnType("nvarchar").HasMaxLength(800).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
