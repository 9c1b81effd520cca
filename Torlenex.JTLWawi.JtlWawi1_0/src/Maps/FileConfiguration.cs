/*
 * Maps the File entity onto table tFile, under the given schema or dbo by default. The row stores
 * file bytes with a name, type, hash, size, creating user and creation date. Every column is
 * required, the key is generated by the server, and this class declares no relationship.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tFile
	public class FileConfiguration : EntityTypeConfiguration<File>
	{
		public FileConfiguration()
			: this("dbo")
		{
		}

		public FileConfiguration(string schema)
		{
			// Table & Column Mappings
			ToTable(schema + ".tFile");
			HasKey(x => x.FileId);
			// Identity key: EF leaves it out of the insert and then reads the generated value back
			// into FileId.
			Property(x => x.FileId).HasColumnName("kFile").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // int
			Property(x => x.Data).HasColumnName("bFile").IsRequired().HasColumnType("varbinary"); // varbinary
			Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int"); // int
			Property(x => x.ErstellDatum).HasColumnName("dErstellDatum").IsRequired().HasColumnType("datetime"); // datetime
			Property(x => x.FileHash).HasColumnName("cFileHash").IsRequired().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar
			Property(x => x.FileName).HasColumnName("cFileName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar
			Property(x => x.FileType).HasColumnName("cFileType").IsRequired().HasColumnType("nvarchar").HasMaxLength(20); // nvarchar
			// The size is kept as a whole int count of kilobytes.
			Property(x => x.FileSizeKb).HasColumnName("nFileSizeKB").IsRequired().HasColumnType("int"); // int
		}
	}
}
