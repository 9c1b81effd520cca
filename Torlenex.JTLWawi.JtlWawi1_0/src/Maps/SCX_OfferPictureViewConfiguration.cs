/*
 * Maps SCX_OfferPictureView onto the vOfferPicture view, which has no key of its own. All four
 * columns are required and together form the composite key, so a row is identified by its product,
 * shop, sort position and ScxHash. The 200-character limit on ScxHash matches the same column in
 * vOfferPictureUpload.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferPictureViewConfiguration : EntityTypeConfiguration<SCX_OfferPictureView>
    {
        public SCX_OfferPictureViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferPictureViewConfiguration(string schema)
        {
            ToTable(schema + ".vOfferPicture");

			// The order of the members in this anonymous type sets the order of the key columns.
			HasKey(x => new {  x.ProductId, x.ShopId, x.Sorting, x.ScxHash });

			// Properties
			Property(x => x.ProductId) // kProduct (Primary key)
				.HasColumnName("kProduct")
				.HasColumnType("int")
				.IsRequired()
				;

			Property(x => x.ShopId) // kShop (Primary key)
				.HasColumnName("kShop")
				.HasColumnType("int")
				.IsRequired()
				;

			Property(x => x.Sorting) // nSorting (Primary key)
				.HasColumnName("nSorting")
				.HasColumnType("int")
				.IsRequired()
				;

			Property(x => x.ScxHash) // cScxHash (Primary key)
				.HasColumnName("cScxHash")
				.HasColumnType("nvarchar")
				.IsRequired()
				.HasMaxLength(200)
				;


        }
    }
}
