/*
 * Maps a read view of merchant inbound item lines onto vMerchantInboundItem, one row per order
 * position with supplier SKU and name, quantity, note, JFSKU and article id. The schema defaults
 * to FulfillmentNetwork.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_MerchantInboundItemViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_MerchantInboundItemView>
    {
        public FulfillmentNetwork_MerchantInboundItemViewConfiguration() : this("FulfillmentNetwork") { }

        public FulfillmentNetwork_MerchantInboundItemViewConfiguration(String schema)
        {
            ToTable(schema + ".vMerchantInboundItem");
            // With no primary key in the view, the key is built from position id, order id,
            // quantity and article id; rows matching in all four collapse into one entity, and
            // Quantity as a key member is compared as an exact decimal.
            HasKey(x => new
            {
                x.LieferantenBestellungPosId,
                x.LieferantenBestellungId,
                x.Quantity,
                x.ArtikelId
            });

            Property(x => x.LieferantenBestellungPosId).HasColumnName("kLieferantenBestellungPos").IsRequired().HasColumnType("int");
            Property(x => x.LieferantenBestellungId).HasColumnName("kLieferantenBestellung").IsRequired().HasColumnType("int");
            Property(x => x.SupplierSku).HasColumnName("SupplierSku").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.SupplierProductName).HasColumnName("SupplierProductName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // decimal(25,13) gives 13 fractional digits and up to 12 integer digits, so 10 is
            // stored as 10.0000000000000.
            Property(x => x.Quantity).HasColumnName("Quantity").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Unlike the other strings, Note is given no maximum length here.
            Property(x => x.Note).HasColumnName("Note").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Jfsku).HasColumnName("JFSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
        }
    }
}
