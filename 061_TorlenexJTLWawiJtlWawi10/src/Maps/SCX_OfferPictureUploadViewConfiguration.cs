/*
 * Maps the vOfferPictureUpload view onto an entity in the given schema, SCX by default. It binds
 * the picture id, two hashes, the raw image bytes and two decimal size figures to their columns.
 */
using System.ComponentModel.DataAnnotations.Schema; 
	using System.Data.Entity.ModelConfiguration; 
	using System.Data.Entity.ModelConfiguration.Configuration; 

	namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
	{
	    // vOfferPictureUpload
	    public class SCX_OfferPictureUploadViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferPictureUploadView>
	    {
	        public SCX_OfferPictureUploadViewConfiguration() : this("SCX")
	        {
	        }

	        public SCX_OfferPictureUploadViewConfiguration(string schema)
	        {
	            ToTable(schema + ".vOfferPictureUpload");
	            // The key combines the picture id, hash and image bytes; ScxHash and both size
	            // figures are optional and stay outside it.
	            HasKey(x => new { x.BildId, x.Hash, x.Bild });

	            Property(x => x.BildId).HasColumnName(@"kBild").IsRequired().HasColumnType("int");
	            Property(x => x.Hash).HasColumnName(@"cHash").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
	            Property(x => x.ScxHash).HasColumnName(@"cScxHash").IsOptional().HasColumnType("nvarchar").HasMaxLength(200);
	            // 2147483647 equals int.MaxValue, the largest length the image type can hold.
	            Property(x => x.Bild).HasColumnName(@"bBild").IsRequired().HasColumnType("image").HasMaxLength(2147483647);
	            // Precision 24 with scale 12 leaves 12 digits before the point and 12 after.
	            Property(x => x.DateigroesseMb).HasColumnName(@"fDateigroesseMb").IsOptional().HasColumnType("numeric").HasPrecision(24,12);
	            Property(x => x.KomulierteDateigroesse).HasColumnName(@"fKomulierteDateigroesse").IsOptional().HasColumnType("numeric").HasPrecision(38,12);
	        }
	    }
	}
