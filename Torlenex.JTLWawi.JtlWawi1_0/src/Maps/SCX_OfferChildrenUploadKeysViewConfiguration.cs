/*
 * Maps the vOfferChildrenUploadKeys view, which has four required id columns, into Entity
 * Framework under a schema that defaults to SCX.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class SCX_OfferChildrenUploadKeysViewConfiguration : EntityTypeConfiguration<SCX_OfferChildrenUploadKeysView>
    {
        public SCX_OfferChildrenUploadKeysViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferChildrenUploadKeysViewConfiguration(string schema)
        {
            ToTable(schema + ".vOfferChildrenUploadKeys");
			// All four columns form the key because the view has no key of its own. EF treats rows
			// with the same four values as one entity, so the view should return each combination
			// only once.
			HasKey(t => new { 
				t.OfferId,
				t.ShopId,
				t.ArtikelId,
				t.ParentOfferId
			});

            // Properties
			Property(x => x.OfferId)
				.HasColumnName("kOffer")
				.IsRequired()
				.HasColumnType("bigint");
			
            Property(x => x.ShopId)
				.HasColumnName("kShop")
				.IsRequired()
				.HasColumnType("int");
            
			Property(x => x.ArtikelId)
				.HasColumnName("kArtikel")
				.IsRequired()
				.HasColumnType("int");
            
			Property(x => x.ParentOfferId)
				.HasColumnName("kParentOffer")
				.IsRequired()
				.HasColumnType("bigint");
        }
    }
}
