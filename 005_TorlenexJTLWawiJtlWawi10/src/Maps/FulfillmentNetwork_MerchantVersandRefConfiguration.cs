/*
 * Maps the merchant shipping reference entity onto the tMerchantVersandRef table for Entity
 * Framework 6 code-first. It sets each column's name, SQL type and nullability, and links each row
 * to one delivery slip and one shipment package. The parameterless constructor passes the schema
 * FulfillmentNetwork to the other constructor, which does all the mapping, so the same mapping can
 * target another schema.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_MerchantVersandRefConfiguration : EntityTypeConfiguration<Entities.FulfillmentNetwork_MerchantVersandRef>
    {
        public FulfillmentNetwork_MerchantVersandRefConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_MerchantVersandRefConfiguration(string schema)
        {
            // The schema is joined to the table name with a dot, so the default constructor yields
            // FulfillmentNetwork.tMerchantVersandRef.
            ToTable(schema + ".tMerchantVersandRef");
            HasKey(x => x.MerchantVersandRefId);
            // With Identity, the database assigns the key on insert and Entity Framework reads it
            // back instead of sending a value.
            Property(x => x.MerchantVersandRefId).HasColumnName("kMerchantVersandRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.VersandId).HasColumnName("kVersand").IsRequired().HasColumnType("int");
            Property(x => x.LieferscheinId).HasColumnName("kLieferschein").IsRequired().HasColumnType("int");
            Property(x => x.CreatedAt).HasColumnName("dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.UpdatedAt).HasColumnName("dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");
            // IsUnicode(false) with varchar stores single-byte text, and OwnerId is capped at 10
            // characters.
            Property(x => x.OwnerId).HasColumnName("cOwnerId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
            Property(x => x.OutboundShippingNotificationId).HasColumnName("cOutboundShippingNotificationId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.RowVersion).HasColumnName("bRowVersion").IsRequired().HasColumnType("binary").HasMaxLength(8);

            // Relationship
            HasRequired(a => a.DeliverySlip)
                .WithMany(b => b.FulfillmentNetwork_MerchantVersandRefs)
                .HasForeignKey(c => c.LieferscheinId);
            HasRequired(a => a.ShipmentPackage)
                .WithMany(b => b.FulfillmentNetwork_MerchantVersandRefs)
                .HasForeignKey(c => c.VersandId);
        }
    }
}
