/*
 * Maps DeletableFilesView onto the vDeletableFiles view in schema dbo by default, or in any schema
 * passed in; all seven mapped columns are required.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Mapping für Tabelle vDeletableFiles
    /// </summary>
    public class DeletableFilesViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<DeletableFilesView>
    {
        public DeletableFilesViewConfiguration()
            : this("dbo")
        {
        }

        public DeletableFilesViewConfiguration(string schema)
        {
            ToTable(schema + ".vDeletableFiles");
            // Every mapped column is part of the key, so EF identifies a row by its full contents;
            // two rows equal in all seven columns would be materialized as one entity.
            HasKey(x => new{ x.FileId, x.BenutzerId, x.ErstellDatum, x.FileHash, x.FileName, x.FileType, x.FileSizeKb});

            Property(x => x.FileId).HasColumnName("kFile").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.ErstellDatum).HasColumnName("dErstellDatum").IsRequired().HasColumnType("datetime");
            Property(x => x.FileHash).HasColumnName("cFileHash").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.FileName).HasColumnName("cFileName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // The file type is capped at 20 characters, shorter than the 255 allowed for hash and
            // name.
            Property(x => x.FileType).HasColumnName("cFileType").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.FileSizeKb).HasColumnName("nFileSizeKB").IsRequired().HasColumnType("int");
        }
    }
}
