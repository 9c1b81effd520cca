/*
 * Maps the shipping message entity onto table tShippingMessage in the given schema. Only the key,
 * kVersand, dZeitstempel and the row version are required. Every message field is configured as
 * optional, so its column accepts NULL and the matching entity property must be able to hold null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_ShippingMessageConfiguration : EntityTypeConfiguration<Shipping_ShippingMessage>
    {
        /// <summary>
        /// This parameterless form places the table in the Shipping schema, so it resolves to
        /// Shipping.tShippingMessage.
        /// </summary>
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
            Property(x => x.Zeitstempel).HasColumnName("dZeitstempel").IsRequired().HasColumnType("datetime");
            // No length is configured for the message body. The shorter text columns below are
            // capped at 64, 256 and 36 characters.
            Property(x => x.MessageContent).HasColumnName("cMessageContent").IsOptional().IsUnicode(false).HasColumnType("varchar");
            Property(x => x.Code).HasColumnName("cCode").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.MessageType).HasColumnName("nMessageType").IsOptional().HasColumnType("tinyint");
            Property(x => x.MessageShort).HasColumnName("cMessageShort").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(256);
            Property(x => x.MessageSource).HasColumnName("nMessageSource").IsOptional().HasColumnType("tinyint");
            Property(x => x.RequestId).HasColumnName("cRequestId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(36);
            Property(x => x.IsTranslated).HasColumnName("nIsTranslated").IsOptional().HasColumnType("tinyint");
            // This works the same as the row version in the document map: a stale value makes the
            // update or delete fail instead of overwriting a newer row.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
