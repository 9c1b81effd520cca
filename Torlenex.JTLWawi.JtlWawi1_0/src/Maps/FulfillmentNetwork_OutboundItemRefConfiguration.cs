/*
 * Maps FulfillmentNetwork_OutboundItemRef onto the tOutboundItemRef table, in a schema that
 * defaults to FulfillmentNetwork. Each row must reference one order position, and that position
 * may own many such rows. The quantity and text columns get explicit SQL types and sizes.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    // FulfillmentNetwork_OutboundItemRef
    /// <summary>
    /// EntityTypeConfiguration for the database table FulfillmentNetwork_OutboundItemRef.
    /// </summary>
    public class FulfillmentNetwork_OutboundItemRefConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FulfillmentNetwork_OutboundItemRef>
    {
        /// <summary>
        /// constructor for database table FulfillmentNetwork_OutboundItemRef
        /// </summary>
        public FulfillmentNetwork_OutboundItemRefConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        /// <summary>
        /// constructor with schema name for database table FulfillmentNetwork_OutboundItemRef
        /// </summary>
        /// <param name="schema">The name of the schema</param>
        public FulfillmentNetwork_OutboundItemRefConfiguration(string schema)
        {
            this.ToTable($"{schema}.tOutboundItemRef");
            this.HasKey(x => x.OutboundItemRefId);

            this.Property(x => x.OutboundItemRefId).HasColumnName("kOutboundItemRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Kept as a required plain column only; unlike AuftragPositionId, it is not linked to
            // any navigation property in this mapping.
            this.Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            this.Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsRequired().HasColumnType("int");
            // Non-Unicode varchar(255), unlike the nvarchar text columns in the other mappings, so
            // EF sends the value as a non-Unicode parameter.
            this.Property(x => x.OutboundItemId).HasColumnName("cOutboundItemId").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // decimal(28,14) leaves 14 digits on each side of the point, so a quantity of 2.5 is
            // stored as 2.50000000000000.
            this.Property(x => x.Quantity).HasColumnName("fQuantity").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // Both timestamps are optional here, unlike dCreatedAt on tOutboundRef and
            // tMerchantVersandRef, which is required.
            this.Property(x => x.CreatedAt).HasColumnName("dCreatedAt").IsOptional().HasColumnType("datetimeoffset");
            this.Property(x => x.UpdatedAt).HasColumnName("dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");

            // Foreign keys
            this.HasRequired(a => a.Verkauf_AuftragPosition).WithMany(b => b.FulfillmentNetwork_OutboundItemRefs).HasForeignKey(c => c.AuftragPositionId);
        }
    }
}
