/*
 * Configures how Entity Framework maps FulfillmentNetwork_MerchantVersandRef onto the
 * tMerchantVersandRef table: column names, SQL types, required values, a generated key and two
 * required links, one to a delivery slip and one to a shipment package. The parameterless
 * constructor passes FulfillmentNetwork to the schema constructor, so all mapping stays in one
 * place and callers can move the table to another schema.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    // FulfillmentNetwork_MerchantVersandRef
    /// <summary>
    /// EntityTypeConfiguration for the database table FulfillmentNetwork_MerchantVersandRef.
    /// </summary>
    public class FulfillmentNetwork_MerchantVersandRefConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FulfillmentNetwork_MerchantVersandRef>
    {
        /// <summary>
        /// constructor for database table FulfillmentNetwork_MerchantVersandRef
        /// </summary>
        public FulfillmentNetwork_MerchantVersandRefConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        /// <summary>
        /// constructor with schema name for database table FulfillmentNetwork_MerchantVersandRef
        /// </summary>
        /// <param name="schema">The name of the schema</param>
        public FulfillmentNetwork_MerchantVersandRefConfiguration(string schema)
        {
            // EF splits the dotted name into schema and table, so the default constructor gives
            // schema FulfillmentNetwork and table tMerchantVersandRef.
            this.ToTable($"{schema}.tMerchantVersandRef");
            this.HasKey(x => x.MerchantVersandRefId);

            // Identity means the database assigns the key on insert and EF reads it back, so a key
            // set on a new entity is not written.
            this.Property(x => x.MerchantVersandRefId).HasColumnName("kMerchantVersandRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.VersandId).HasColumnName("kVersand").IsRequired().HasColumnType("int");
            this.Property(x => x.LieferscheinId).HasColumnName("kLieferschein").IsRequired().HasColumnType("int");
            this.Property(x => x.CreatedAt).HasColumnName("dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
            this.Property(x => x.UpdatedAt).HasColumnName("dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");
            // At most 10 characters; null is allowed.
            this.Property(x => x.OwnerId).HasColumnName("cOwnerId").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            this.Property(x => x.OutboundShippingNotificationId).HasColumnName("cOutboundShippingNotificationId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Required fixed-length 8-byte binary, so a null array fails EF validation before
            // saving.
            this.Property(x => x.RowVersion).HasColumnName("bRowVersion").IsRequired().HasColumnType("binary").HasMaxLength(8);

            // Foreign keys
            this.HasRequired(a => a.DeliverySlip).WithMany(b => b.FulfillmentNetwork_MerchantVersandRefs).HasForeignKey(c => c.LieferscheinId);
            // Both foreign keys are required non-nullable ints, so every row must point at an
            // existing delivery slip and shipment package, and each of those may own many of these
            // rows.
            this.HasRequired(a => a.ShipmentPackage).WithMany(b => b.FulfillmentNetwork_MerchantVersandRefs).HasForeignKey(c => c.VersandId);
        }
    }
}
