/*
 * Maps offer rows in tOffer to Entity Framework, under a schema that defaults to SCX. The
 * constructor sets kOffer as the identity key and, for every other column, its name, its
 * nullability and its SQL type. No relationships are configured, so kParentOffer and kArtikel are
 * plain values rather than navigations.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    // SCX_Offer
    public class SCX_OfferConfiguration : EntityTypeConfiguration<SCX_Offer>
    {
        public SCX_OfferConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferConfiguration(string schema)
        {
            ToTable(schema + ".tOffer");
            HasKey(x => x.OfferId);

            // Properties
			Property(x => x.OfferId)
				.HasColumnName("kOffer")
				.IsRequired()
				.HasColumnType("bigint")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			
            Property(x => x.CategoryId)
				.HasColumnName("kCategory")
				.IsOptional()
				.HasColumnType("int");
            
			// decimal(25,13) keeps 13 digits after the point and 25 - 13 = 12 before it, so the
			// largest value it can store is just under 10^12. ZuletztHochgeladenerPreis uses the
			// same scale.
			Property(x => x.Quantity)
				.HasColumnName("fQuantity")
				.IsOptional()
				.HasPrecision(25, 13)
				.HasColumnType("decimal");
            
			// tinyint columns such as nStatus and nType hold 0 to 255, so the mapped values must
			// fit in a byte.
			Property(x => x.Status)
				.HasColumnName("nStatus")
				.IsRequired()
				.HasColumnType("tinyint");
            
			Property(x => x.ExpirationDate)
				.HasColumnName("dExpirationDate")
				.IsOptional()
				.HasColumnType("datetime");
            
			Property(x => x.ActiveSince)
				.HasColumnName("dActiveSince")
				.IsOptional()
				.HasColumnType("datetime");
            
			Property(x => x.ArtikelId)
				.HasColumnName("kArtikel")
				.IsOptional()
				.HasColumnType("int");
            
			Property(x => x.FailedAt)
				.HasColumnName("dFailedAt")
				.IsOptional()
				.HasColumnType("datetime");
            
			Property(x => x.ShopId)
				.HasColumnName("kShop")
				.IsRequired()
				.HasColumnType("int");
            
			Property(x => x.Type)
				.HasColumnName("nType")
				.IsRequired()
				.HasColumnType("tinyint");
            
			Property(x => x.IsListed)
				.HasColumnName("nIsListed")
				.IsRequired()
				.HasColumnType("bit");
            
			Property(x => x.ChannelOfferId)
				.HasColumnName("cChannelOfferId")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(100);
            
			Property(x => x.ListingUrl)
				.HasColumnName("cListingUrl")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(2000);
            
			// Unlike the other timestamps here, this one is required, so every saved offer must
			// carry a value for it.
			Property(x => x.QuantityUpdatedAt)
				.HasColumnName("dQuantityUpdatedAt")
				.IsRequired()
				.HasColumnType("datetime");
            
			// This is a required bigint with no foreign key configured, so EF does not check it
			// against any other offer.
			Property(x => x.ParentOfferId)
				.HasColumnName("kParentOffer")
				.IsRequired()
				.HasColumnType("bigint");
            
			Property(x => x.Beendet)
				.HasColumnName("dBeendet")
				.IsOptional()
				.HasColumnType("datetime");
            
			Property(x => x.LetzterUpload)
				.HasColumnName("dLetzterUpload")
				.IsOptional()
				.HasColumnType("datetime");
            
			Property(x => x.PriceUpdatedUtc)
				.HasColumnName("dPriceUpdatedUtc")
				.IsOptional()
				.HasColumnType("datetime");
            
			Property(x => x.StatusReceivedUtc)
				.HasColumnName("dStatusReceivedUtc")
				.IsOptional()
				.HasColumnType("datetime");
            
			Property(x => x.ZuletztHochgeladenerPreis)
				.HasColumnName("fZuletztHochgeladenerPreis")
				.IsRequired()
				.HasPrecision(25, 13)
				.HasColumnType("decimal");
            
			// Both hash columns allow at most 40 characters, and EF rejects longer values when
			// saving.
			Property(x => x.Hash)
				.HasColumnName("cHash")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(40);
            
			Property(x => x.HashPreis)
				.HasColumnName("cHashPreis")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(40);
            
			// This column is datetime2 while the other timestamps are datetime. datetime rejects
			// dates before 1753, but datetime2 does not.
			Property(x => x.FehlerhafterUploadUtc)
				.HasColumnName("dFehlerhafterUploadUtc")
				.IsOptional()
				.HasColumnType("datetime2");
        }
    }
}
