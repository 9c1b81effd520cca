/*
 * Maps the entity read from the view vMerchantInboundItem in the given schema (FulfillmentNetwork
 * by default). It covers the order position, order, article, quantity, supplier text and note
 * columns that EF reads from the view.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class FulfillmentNetwork_MerchantInboundItemViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_MerchantInboundItemView>
    {
        public FulfillmentNetwork_MerchantInboundItemViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_MerchantInboundItemViewConfiguration(string schema)
        {
            ToTable(schema + ".vMerchantInboundItem");
            // The view has no primary key, so EF identifies rows by all four of these columns
            // together. For example, two rows with position 5, order 12, quantity 3 and article 40
            // are the same entity to EF, and a tracked query yields a single instance for both.
            HasKey(x => new 
            { 
                x.LieferantenBestellungPosId,
                x.LieferantenBestellungId,
                x.Quantity,
                x.ArtikelId
            
            });

            // Properties
            Property(x => x.LieferantenBestellungPosId)
                .HasColumnName("kLieferantenBestellungPos")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.LieferantenBestellungId)
                .HasColumnName("kLieferantenBestellung")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.SupplierSku)
                .HasColumnName("SupplierSku")
                .IsOptional()
                .HasColumnType("varchar")
                .HasMaxLength(255)
                .IsUnicode(false);

            Property(x => x.SupplierProductName)
                .HasColumnName("SupplierProductName")
                .IsOptional()
                .HasColumnType("varchar")
                .HasMaxLength(255)
                .IsUnicode(false);

            // decimal(28,14) keeps 14 digits after the point and 14 before it, so values must stay
            // below 10^14 in size.
            Property(x => x.Quantity)
                .HasColumnName("Quantity")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            // Note is Unicode nvarchar with no length set here, unlike the varchar columns beside
            // it.
            Property(x => x.Note)
                .HasColumnName("Note")
                .IsOptional()
                .HasColumnType("nvarchar");

            Property(x => x.Jfsku)
                .HasColumnName("JFSKU")
                .IsOptional()
                .HasColumnType("varchar")
                .HasMaxLength(50)
                .IsUnicode(false);

            Property(x => x.ArtikelId)
                .HasColumnName("kArtikel")
                .IsRequired()
                .HasColumnType("int");
        }
    }
}
