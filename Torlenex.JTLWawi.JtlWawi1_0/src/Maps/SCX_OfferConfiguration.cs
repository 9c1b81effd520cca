/*
 * Maps the SCX_Offer entity onto the tOffer table for Entity Framework 6 code-first, in a schema
 * chosen by the caller or "SCX" by default. The parameterless constructor only chains to the
 * schema constructor, so all mapping happens there. Each Property call binds one member to a
 * column name and SQL type, marks it required or optional, and sets a length or precision where
 * one is given. OfferId is the key and is generated by the database as an identity, so Entity
 * Framework reads it back after an insert instead of sending it.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferConfiguration : EntityTypeConfiguration<SCX_Offer>
    {
        /// <summary>
        /// Used when no schema is passed; it forwards "SCX", so both constructors build the same
        /// mapping.
        /// </summary>
        public SCX_OfferConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferConfiguration(string schema)
        {
            // The table name is built by plain concatenation, e.g. "SCX" gives "SCX.tOffer"; a
            // null schema yields ".tOffer", because C# treats null as empty when concatenating.
            ToTable(schema + ".tOffer");
			HasKey(x => x.OfferId);

			// Properties
			// Primary Key
			
			Property(x => x.OfferId) // kOffer (Primary key)
				.HasColumnName("kOffer")
				.HasColumnType("bigint")
				.IsRequired()
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity)
				;

			Property(x => x.CategoryId) // kCategory
				.HasColumnName("kCategory")
				.HasColumnType("int")
				.IsOptional()
				;

			// Precision 25 with scale 13 leaves 12 digits before the decimal point and 13 after
			// it.
			Property(x => x.Quantity) // fQuantity
				.HasColumnName("fQuantity")
				.HasColumnType("decimal")
				.IsOptional()
				.HasPrecision(25, 13)
				;

			Property(x => x.Status) // nStatus
				.HasColumnName("nStatus")
				.HasColumnType("tinyint")
				.IsRequired()
				;

			Property(x => x.ErrorMessage) // cErrorMessage
				.HasColumnName("cErrorMessage")
				.HasColumnType("nvarchar")
				.IsOptional()
				;

			Property(x => x.ExpirationDate) // dExpirationDate
				.HasColumnName("dExpirationDate")
				.HasColumnType("datetime")
				.IsOptional()
				;

			Property(x => x.ActiveSince) // dActiveSince
				.HasColumnName("dActiveSince")
				.HasColumnType("datetime")
				.IsOptional()
				;

			Property(x => x.ArtikelId) // kArtikel
				.HasColumnName("kArtikel")
				.HasColumnType("int")
				.IsOptional()
				;

			Property(x => x.FailedAt) // dFailedAt
				.HasColumnName("dFailedAt")
				.HasColumnType("datetime")
				.IsOptional()
				;

			Property(x => x.ShopId) // kShop
				.HasColumnName("kShop")
				.HasColumnType("int")
				.IsRequired()
				;

			// Status and Type are both tinyint, so the SQL column holds only 0 to 255.
			Property(x => x.Type) // nType
				.HasColumnName("nType")
				.HasColumnType("tinyint")
				.IsRequired()
				;

			Property(x => x.IsListed) // nIsListed
				.HasColumnName("nIsListed")
				.HasColumnType("bit")
				.IsRequired()
				;

			Property(x => x.ChannelOfferId) // cChannelOfferId
				.HasColumnName("cChannelOfferId")
				.HasColumnType("nvarchar")
				.IsOptional()
				.HasMaxLength(50)
				;

			Property(x => x.ListingUrl) // cListingUrl
				.HasColumnName("cListingUrl")
				.HasColumnType("nvarchar")
				.IsOptional()
				.HasMaxLength(2000)
				;

			// A required SQL datetime only accepts years from 1753, so an unset DateTime (year 1)
			// cannot be saved here.
			Property(x => x.QuantityUpdatedAt) // dQuantityUpdatedAt
				.HasColumnName("dQuantityUpdatedAt")
				.HasColumnType("datetime")
				.IsRequired()
				;

			// ParentOfferId is mapped only as a required bigint value; this class declares no
			// relationship on it.
			Property(x => x.ParentOfferId) // kParentOffer
				.HasColumnName("kParentOffer")
				.HasColumnType("bigint")
				.IsRequired()
				;

			Property(x => x.Beendet) // dBeendet
				.HasColumnName("dBeendet")
				.HasColumnType("datetime")
				.IsOptional()
				;

			Property(x => x.LetzterUpload) // dLetzterUpload
				.HasColumnName("dLetzterUpload")
				.HasColumnType("datetime")
				.IsOptional()
				;

			Property(x => x.PriceUpdatedUtc) // dPriceUpdatedUtc
				.HasColumnName("dPriceUpdatedUtc")
				.HasColumnType("datetime")
				.IsOptional()
				;

			Property(x => x.StatusReceivedUtc) // dStatusReceivedUtc
				.HasColumnName("dStatusReceivedUtc")
				.HasColumnType("datetime")
				.IsOptional()
				;

			// The same 25,13 precision as Quantity, but required, so a value must be present on
			// every insert.
			Property(x => x.ZuletztHochgeladenerPreis) // fZuletztHochgeladenerPreis
				.HasColumnName("fZuletztHochgeladenerPreis")
				.HasColumnType("decimal")
				.IsRequired()
				.HasPrecision(25, 13)
				;

			// Hash and HashPreis share the same 40-character limit and may both be null.
			Property(x => x.Hash) // cHash
				.HasColumnName("cHash")
				.HasColumnType("nvarchar")
				.IsOptional()
				.HasMaxLength(40)
				;

			Property(x => x.HashPreis) // cHashPreis
				.HasColumnName("cHashPreis")
				.HasColumnType("nvarchar")
				.IsOptional()
				.HasMaxLength(40)
				;


        }
    }
}
