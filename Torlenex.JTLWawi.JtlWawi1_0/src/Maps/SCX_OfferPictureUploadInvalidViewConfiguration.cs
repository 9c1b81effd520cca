/*
 * Maps the read model SCX_OfferPictureUploadInvalidView onto the vOfferPictureUploadInvalid view.
 * The view declares no key of its own, so a composite key of all six mapped columns is set, which
 * Entity Framework requires in order to track rows. All columns are required and the two bit flags
 * are mapped as booleans.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferPictureUploadInvalidViewConfiguration : EntityTypeConfiguration<SCX_OfferPictureUploadInvalidView>
    {
        public SCX_OfferPictureUploadInvalidViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferPictureUploadInvalidViewConfiguration(string schema)
        {
            ToTable(schema + ".vOfferPictureUploadInvalid");

			// Because every column is part of the key, two rows count as the same entity only if
			// all six values match, including both flags.
			HasKey(x => new {  x.BildId, x.Quelle, x.ArtikelId, x.ArtNr, x.IstDateigroesseInvalide, x.IstDateitypInvalide });

			// Properties
			Property(x => x.BildId) // kBild (Primary key)
				.HasColumnName("kBild")
				.HasColumnType("int")
				.IsRequired()
				;

			// IsUnicode(false) together with varchar stores single-byte text, up to 500
			// characters.
			Property(x => x.Quelle) // cQuelle
				.HasColumnName("cQuelle")
				.HasColumnType("varchar")
				.IsRequired()
				.IsUnicode(false)
				.HasMaxLength(500)
				;

			Property(x => x.ArtikelId) // kArtikel
				.HasColumnName("kArtikel")
				.HasColumnType("int")
				.IsRequired()
				;

			Property(x => x.ArtNr) // cArtNr
				.HasColumnName("cArtNr")
				.HasColumnType("nvarchar")
				.IsRequired()
				.HasMaxLength(100)
				;

			Property(x => x.IstDateigroesseInvalide) // nIstDateigroesseInvalide
				.HasColumnName("nIstDateigroesseInvalide")
				.HasColumnType("bit")
				.IsRequired()
				;

			Property(x => x.IstDateitypInvalide) // nIstDateitypInvalide
				.HasColumnName("nIstDateitypInvalide")
				.HasColumnType("bit")
				.IsRequired()
				;


        }
    }
}
