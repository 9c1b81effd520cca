/*
 * Maps the vOfferPictureUploadInvalid view onto an entity in the given schema, SCX by default.
 * Each row pairs a picture id and source with an article id and number, plus two bit flags for
 * file size and file type.
 */
using System.ComponentModel.DataAnnotations.Schema; 
	using System.Data.Entity.ModelConfiguration; 
	using System.Data.Entity.ModelConfiguration.Configuration; 

	namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
	{
	    // vOfferPictureUploadInvalid
	    public class SCX_OfferPictureUploadInvalidViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferPictureUploadInvalidView>
	    {
	        public SCX_OfferPictureUploadInvalidViewConfiguration() : this("SCX")
	        {
	        }

	        public SCX_OfferPictureUploadInvalidViewConfiguration(string schema)
	        {
	            ToTable(schema + ".vOfferPictureUploadInvalid");
	            // All six columns form the composite key, so two rows equal in every column are
	            // loaded as one entity.
	            HasKey(x => new { x.BildId, x.Quelle, x.ArtikelId, x.ArtNr, x.IstDateigroesseInvalide, x.IstDateitypInvalide });

	            Property(x => x.BildId).HasColumnName(@"kBild").IsRequired().HasColumnType("int");
	            // varchar with IsUnicode(false) keeps the source as non-Unicode text of at most
	            // 500 characters.
	            Property(x => x.Quelle).HasColumnName(@"cQuelle").IsRequired().HasColumnType("varchar").HasMaxLength(500).IsUnicode(false);
	            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
	            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
	            Property(x => x.IstDateigroesseInvalide).HasColumnName(@"nIstDateigroesseInvalide").IsRequired().HasColumnType("bit");
	            Property(x => x.IstDateitypInvalide).HasColumnName(@"nIstDateitypInvalide").IsRequired().HasColumnType("bit");
	        }
	    }
	}
