/*
 * Maps the vOfferFileUpload view onto an entity in the given schema, SCX by default. It binds the
 * file id, size in KB, hash, type and raw bytes, plus an optional second hash and an optional
 * decimal size figure.
 */
using System.ComponentModel.DataAnnotations.Schema; 
	using System.Data.Entity.ModelConfiguration; 
	using System.Data.Entity.ModelConfiguration.Configuration; 

	namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
	{
	    // vOfferFileUpload
	    public class SCX_OfferFileUploadViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferFileUploadView>
	    {
	        public SCX_OfferFileUploadViewConfiguration() : this("SCX")
	        {
	        }

	        public SCX_OfferFileUploadViewConfiguration(string schema)
	        {
	            ToTable(schema + ".vOfferFileUpload");
	            // The key combines the id, size, hash, type and file bytes; ScxHash and
	            // KomulierteDateigroesse are optional and left out of it.
	            HasKey(x => new { x.FileId, x.FileSizeKb, x.FileHash, x.FileType, x.File });

	            Property(x => x.FileId).HasColumnName(@"kFile").IsRequired().HasColumnType("int");
	            Property(x => x.ScxHash).HasColumnName(@"cScxHash").IsOptional().HasColumnType("nvarchar").HasMaxLength(200);
	            Property(x => x.FileSizeKb).HasColumnName(@"nFileSizeKB").IsRequired().HasColumnType("int");
	            Property(x => x.FileHash).HasColumnName(@"cFileHash").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
	            Property(x => x.FileType).HasColumnName(@"cFileType").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
	            Property(x => x.File).HasColumnName(@"bFile").IsRequired().HasColumnType("varbinary");
	            // Precision 38 with scale 6 allows 32 digits before the point and 6 after, so
	            // 1234.5 is stored as 1234.500000.
	            Property(x => x.KomulierteDateigroesse).HasColumnName(@"fKomulierteDateigroesse").IsOptional().HasColumnType("numeric").HasPrecision(38,6);
	        }
	    }
	}
