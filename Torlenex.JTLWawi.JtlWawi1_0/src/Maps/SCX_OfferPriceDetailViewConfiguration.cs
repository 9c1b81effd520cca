/*
 * Maps SCX_OfferPriceDetailView onto the vOfferPriceDetail view, in the given schema or SCX by
 * default, and declares the column name, SQL type, precision, length and nullability of each
 * property.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferPriceDetailViewConfiguration : EntityTypeConfiguration<SCX_OfferPriceDetailView>
    {
        public SCX_OfferPriceDetailViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferPriceDetailViewConfiguration(string schema)
        {
            ToTable(schema + ".vOfferPriceDetail");
            // The key is built from the six required columns, including the prices, so a row whose
            // price or quantity changes is seen by EF as a different entity.
            HasKey(x => new { x.OfferId, x.CurrentPrice, x.LastPrice, x.Quantity, x.SteuerklasseId, x.ChannelCurrency });
            Property(x => x.OfferId).HasColumnName(@"kOffer").IsRequired().HasColumnType("bigint");
            // CurrentPrice allows 38 digits with 13 after the point, wider than LastPrice and
            // Quantity at 25,13, which leave 12 integer digits.
            Property(x => x.CurrentPrice).HasColumnName(@"fCurrentPrice").IsRequired().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.LastPrice).HasColumnName(@"fLastPrice").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Quantity).HasColumnName(@"fQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.PriceUpdatedUtc).HasColumnName(@"dPriceUpdatedUtc").IsOptional().HasColumnType("datetime");
            Property(x => x.DisplayName).HasColumnName(@"cDisplayName").IsOptional().HasColumnType("nvarchar");
            Property(x => x.FirmaId).HasColumnName(@"kFirma").IsOptional().HasColumnType("int");
            Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsRequired().HasColumnType("int");
            Property(x => x.ChannelCurrency).HasColumnName(@"cChannelCurrency").IsRequired().HasColumnType("nvarchar").HasMaxLength(3);
        }
    }
}
