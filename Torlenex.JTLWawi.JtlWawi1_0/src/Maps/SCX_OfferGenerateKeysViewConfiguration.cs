/*
 * Maps the vOfferGenerateKeys view onto an entity in the given schema, SCX by default, binding a
 * shop id, article id, a tinyint flag and an optional offer id.
 */
using System.ComponentModel.DataAnnotations.Schema; 
	using System.Data.Entity.ModelConfiguration; 
	using System.Data.Entity.ModelConfiguration.Configuration; 

	namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
	{
	    // vOfferGenerateKeys
	    public class SCX_OfferGenerateKeysViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferGenerateKeysView>
	    {
	        public SCX_OfferGenerateKeysViewConfiguration() : this("SCX")
	        {
	        }

	        public SCX_OfferGenerateKeysViewConfiguration(string schema)
	        {
	            ToTable(schema + ".vOfferGenerateKeys");
	            // OfferId is nullable and outside the key, so rows whose kOffer is null still load
	            // and are told apart by shop, article and IstVater.
	            HasKey(x => new { x.ShopId, x.ArtikelId, x.IstVater });

	            Property(x => x.OfferId).HasColumnName(@"kOffer").IsOptional().HasColumnType("bigint");
	            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
	            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
	            // A tinyint column maps to a byte property, so IstVater carries 0 to 255 rather
	            // than a bool.
	            Property(x => x.IstVater).HasColumnName(@"nIstVater").IsRequired().HasColumnType("tinyint");
	        }
	    }
	}
