/*
 * Maps the vOfferFileUploadInvalid view onto an entity in the given schema, SCX by default. Each
 * row links a file id and name to an article id and number, with one bit flag for file size and
 * one for file type.
 */
using System.ComponentModel.DataAnnotations.Schema; 
	using System.Data.Entity.ModelConfiguration; 
	using System.Data.Entity.ModelConfiguration.Configuration; 

	namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
	{
	    // vOfferFileUploadInvalid
	    public class SCX_OfferFileUploadInvalidViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferFileUploadInvalidView>
	    {
	        public SCX_OfferFileUploadInvalidViewConfiguration() : this("SCX")
	        {
	        }

	        public SCX_OfferFileUploadInvalidViewConfiguration(string schema)
	        {
	            ToTable(schema + ".vOfferFileUploadInvalid");
	            // Every mapped column is part of the composite key, so rows identical in all six
	            // columns are loaded as a single entity.
	            HasKey(x => new { x.FileId, x.ArtikelId, x.ArtNr, x.FileName, x.IstDateigroesseInvalide, x.IstDateitypInvalide });

	            Property(x => x.FileId).HasColumnName(@"kFile").IsRequired().HasColumnType("int");
	            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
	            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
	            Property(x => x.FileName).HasColumnName(@"cFileName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
	            // Both flags are required bit columns, so each row holds a definite true or false
	            // for each check.
	            Property(x => x.IstDateigroesseInvalide).HasColumnName(@"nIstDateigroesseInvalide").IsRequired().HasColumnType("bit");
	            Property(x => x.IstDateitypInvalide).HasColumnName(@"nIstDateitypInvalide").IsRequired().HasColumnType("bit");
	        }
	    }
	}
