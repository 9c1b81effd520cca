/*
 * Maps the tCsvSettings table for Entity Framework 6, keyed by a string of up to 50 characters
 * that the caller chooses, with four one-character settings and a row version.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tCsvSettings
    public class CsvSettingConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.CsvSetting>
    {
        public CsvSettingConfiguration()
            : this("dbo")
        {
        }
 
        public CsvSettingConfiguration(string schema)
        {
            ToTable(schema + ".tCsvSettings");
            HasKey(x => x.Key);
            // With DatabaseGeneratedOption.None the caller must supply the key, and inserting a
            // key that already exists fails in the database with a primary key violation.
            Property(x => x.Key).HasColumnName(@"cKey").IsRequired().HasColumnType("nvarchar").HasMaxLength(50).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // Each of these four columns holds at most one character; Entity Framework validation
            // rejects longer strings on save, and IsRequired rejects null.
            Property(x => x.Delmiter).HasColumnName(@"cDelmiter").IsRequired().HasColumnType("nvarchar").HasMaxLength(1);
            Property(x => x.Quote).HasColumnName(@"cQuote").IsRequired().HasColumnType("nvarchar").HasMaxLength(1);
            Property(x => x.Escape).HasColumnName(@"cEscape").IsRequired().HasColumnType("nvarchar").HasMaxLength(1);
            Property(x => x.Comment).HasColumnName(@"cComment").IsRequired().HasColumnType("nvarchar").HasMaxLength(1);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
