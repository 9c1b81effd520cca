/*
 * Maps per-shipment messages onto tShippingMessage, Shipping schema by default, as a table
 * separate from the package-level tMessage. Only the key, kVersand, the timestamp and the row
 * version are required, and every descriptive column is nullable. kVersand is mapped as a plain
 * int, with no relationship declared here.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

// Shipping_ShippingMessage
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_ShippingMessageConfiguration : EntityTypeConfiguration<Shipping_ShippingMessage>
    {
        public Shipping_ShippingMessageConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_ShippingMessageConfiguration(string schema)
        {
            ToTable(schema + ".tShippingMessage");
            HasKey(x => x.ShippingMessageId);

            Property(x => x.ShippingMessageId).HasColumnName("kShippingMessage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.VersandId).HasColumnName("kVersand").IsRequired().HasColumnType("int");
            // Zeitstempel must hold a date from 1753 onward, because datetime cannot store
            // DateTime's default value.
            Property(x => x.Zeitstempel).HasColumnName("dZeitstempel").IsRequired().HasColumnType("datetime");
            Property(x => x.MessageContent).HasColumnName("cMessageContent").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Code).HasColumnName("cCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            // These optional tinyint columns map to nullable bytes, holding 0 to 255 or NULL.
            Property(x => x.MessageType).HasColumnName("nMessageType").IsOptional().HasColumnType("tinyint");
            Property(x => x.MessageShort).HasColumnName("cMessageShort").IsOptional().HasColumnType("nvarchar").HasMaxLength(256);
            Property(x => x.MessageSource).HasColumnName("nMessageSource").IsOptional().HasColumnType("tinyint");
            Property(x => x.RequestId).HasColumnName("cRequestId").IsOptional().HasColumnType("nvarchar").HasMaxLength(36);
            Property(x => x.IsTranslated).HasColumnName("nIsTranslated").IsOptional().HasColumnType("tinyint");
            // Because this is a rowversion concurrency token, an update built from a stale copy of
            // the message fails instead of overwriting a newer write.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
