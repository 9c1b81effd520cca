/*
 * Maps LieferantErlaubteLieferlaender onto tLieferantErlaubteLieferlaender. Each row pairs a
 * LieferantId with an Iso code and carries only a rowversion besides, with no navigation
 * properties configured.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;
#pragma warning disable 1591

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tLieferantErlaubteLieferlaender

    public class LieferantErlaubteLieferlaenderConfiguration : EntityTypeConfiguration<LieferantErlaubteLieferlaender>
    {
        public LieferantErlaubteLieferlaenderConfiguration()
            : this("dbo")
        {
        }

        public LieferantErlaubteLieferlaenderConfiguration(string schema)
        {
            ToTable(schema + ".tLieferantErlaubteLieferlaender");
            // The composite key allows one row per LieferantId and Iso pair, so a duplicate pair
            // is rejected. The order in the anonymous type sets the key column order.
            HasKey(x => new { x.LieferantId, x.Iso});

            Property(x => x.LieferantId).HasColumnName("kLieferant").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Part of the key, limited to 5 characters and supplied by the caller.
            Property(x => x.Iso).HasColumnName("cIso").IsRequired().HasColumnType("nvarchar").HasMaxLength(5).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
