/*
 * Maps SCX_OfferPrice onto the tOfferPrice table with one identity key and required links to an
 * offer and a channel price type, each of which lists its prices.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferPriceConfiguration : EntityTypeConfiguration<SCX_OfferPrice>
    {
        public SCX_OfferPriceConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferPriceConfiguration(string schema)
        {
            ToTable(schema + ".tOfferPrice");
            HasKey(x => x.OfferPriceId);

            // With Identity, the database assigns kOfferPrice on insert and EF reads it back, so a
            // value set before saving is not written.
            Property(x => x.OfferPriceId).HasColumnName(@"kOfferPrice").IsRequired().HasColumnType("bigint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.OfferId).HasColumnName(@"kOffer").IsRequired().HasColumnType("bigint");
            Property(x => x.ChannelPriceTypeId).HasColumnName(@"kChannelPriceType").IsRequired().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, here and for
            // Quantity.
            Property(x => x.LastPrice).HasColumnName(@"fLastPrice").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Quantity).HasColumnName(@"fQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // HasRequired makes ChannelPriceTypeId and OfferId mandatory foreign keys into the
            // related rows.
            HasRequired(a => a.SCX_ChannelPriceType).WithMany(b => b.SCX_OfferPrices).HasForeignKey(c => c.ChannelPriceTypeId);
            HasRequired(a => a.SCX_Offer).WithMany(b => b.SCX_OfferPrices).HasForeignKey(c => c.OfferId);
        }
    }
}
