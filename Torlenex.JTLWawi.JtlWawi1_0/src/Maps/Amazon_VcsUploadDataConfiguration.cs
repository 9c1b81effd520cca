/*
 * Maps the Amazon_VcsUploadData entity onto the tVcsUploadData table for Entity Framework 6,
 * defining scalar columns only and no navigation relationships. The constructor sets each column's
 * name, SQL type, nullability and length while the model is built.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {

	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	
	public class Amazon_VcsUploadDataConfiguration : EntityTypeConfiguration<Amazon_VcsUploadData> {
		/// <summary>
		/// With no schema given, "Amazon" is used, which gives Amazon.tVcsUploadData.
		/// </summary>
		public Amazon_VcsUploadDataConfiguration() : this("Amazon") {
		}
		
		public Amazon_VcsUploadDataConfiguration(string schema) {
			ToTable(schema + ".tVcsUploadData");
			HasKey(x => x.VcsUploadDataId); 
			// The database assigns this key on insert and EF reads it back, so a value set before
			// saving is not used.
			Property(x => x.VcsUploadDataId).HasColumnName(@"kVcsUploadData").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.Data).HasColumnName(@"bData").IsOptional().HasColumnType("varbinary");
			Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
			// This column and kGutschrift are both optional. The mapping neither requires one of
			// them nor forbids setting both.
			Property(x => x.RechnungId).HasColumnName(@"kRechnung").IsOptional().HasColumnType("int");
			Property(x => x.GutschriftId).HasColumnName(@"kGutschrift").IsOptional().HasColumnType("int");
			Property(x => x.ErstellDatum).HasColumnName(@"dErstellDatum").IsRequired().HasColumnType("datetime");
			Property(x => x.FileHash).HasColumnName(@"cFileHash").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.FileName).HasColumnName(@"cFileName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.FileSizeKb).HasColumnName(@"nFileSizeKB").IsRequired().HasColumnType("int");
			Property(x => x.Status).HasColumnName(@"nStatus").IsRequired().HasColumnType("tinyint");
		}
	}

}
