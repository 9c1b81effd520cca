/*
 * Maps SCX_OfferPictureUploadView onto the vOfferPictureUpload view, with a composite key made of
 * BildId, Hash and the image bytes themselves. ScxHash and the two numeric size columns are
 * optional and are not part of the key. The picture is read as a byte array from an image column.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferPictureUploadViewConfiguration : EntityTypeConfiguration<SCX_OfferPictureUploadView>
    {
        public SCX_OfferPictureUploadViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferPictureUploadViewConfiguration(string schema)
        {
            ToTable(schema + ".vOfferPictureUpload");

			// The key includes the binary Bild column, so rows with the same BildId and Hash but
			// different bytes are kept apart.
			HasKey(x => new {  x.BildId, x.Hash, x.Bild });

			// Properties
			Property(x => x.BildId) // kBild (Primary key)
				.HasColumnName("kBild")
				.HasColumnType("int")
				.IsRequired()
				;

			Property(x => x.Hash) // cHash
				.HasColumnName("cHash")
				.HasColumnType("nvarchar")
				.IsRequired()
				.HasMaxLength(255)
				;

			Property(x => x.ScxHash) // cScxHash
				.HasColumnName("cScxHash")
				.HasColumnType("nvarchar")
				.IsOptional()
				.HasMaxLength(200)
				;

			// 2147483647 is int.MaxValue (2^31 - 1), the largest size an image column can hold.
			Property(x => x.Bild) // bBild
				.HasColumnName("bBild")
				.HasColumnType("image")
				.IsRequired()
				.HasMaxLength(2147483647)
				;

			// numeric(24,12) leaves 12 digits before the decimal point and 12 after it.
			Property(x => x.DateigroesseMb) // fDateigroesseMb
				.HasColumnName("fDateigroesseMb")
				.HasColumnType("numeric")
				.IsOptional()
				.HasPrecision(24,12)
				;

			// numeric(38,12) uses SQL Server's largest precision, 38, leaving 26 digits before the
			// decimal point for the larger cumulative value.
			Property(x => x.KomulierteDateigroesse) // fKomulierteDateigroesse
				.HasColumnName("fKomulierteDateigroesse")
				.HasColumnType("numeric")
				.IsOptional()
				.HasPrecision(38,12)
				;


        }
    }
}
