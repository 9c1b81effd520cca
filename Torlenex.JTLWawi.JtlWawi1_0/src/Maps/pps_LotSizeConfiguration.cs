/*
 * Maps lot sizes to tLotSize for Entity Framework 6. Each row gives a size and an optional average
 * time for one production item, linked through kArtikel, and a rowversion column gives optimistic
 * concurrency on updates.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class pps_LotSizeConfiguration : EntityTypeConfiguration<pps_LotSize>
    {
        // Entitytype configuration
        public pps_LotSizeConfiguration() : this("pps")
        {
        }
        public pps_LotSizeConfiguration(string schema)
        {
            ToTable(schema + ".tLotSize");
            HasKey(x => x.LotSizeId);
            Property(x => x.LotSizeId).HasColumnName("kLotSize").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Size).HasColumnName("nSize").IsRequired().HasColumnType("int");
            // The column is bigint, so AverageTime maps to a 64-bit value and may be null.
            Property(x => x.AverageTime).HasColumnName("nAverageTime").IsOptional().HasColumnType("bigint");
            // SQL Server sets the timestamp column on every write. IsRowVersion makes EF add it to
            // the WHERE clause of updates and deletes, so a row changed since loading raises a
            // concurrency exception instead of being overwritten.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // The foreign key property is named ArtikelId but targets pps_ProdItem, so one
            // production item can own several lot sizes.
            HasRequired(a => a.pps_ProdItem).WithMany(b => b.pps_LotSizes).HasForeignKey(c => c.ArtikelId); // 1 kArtikel
        }
    }
}
