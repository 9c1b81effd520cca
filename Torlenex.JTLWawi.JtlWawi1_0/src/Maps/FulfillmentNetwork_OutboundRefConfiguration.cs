/*
 * Maps FulfillmentNetwork_OutboundRef onto the tOutboundRef table, with the schema defaulting to
 * FulfillmentNetwork through the parameterless constructor. Every row must belong to a sales order
 * through BestellungId and may also point at a fulfillment order through a nullable key. Both
 * targets can own many rows. The remaining columns set names, SQL types, nullability and text
 * lengths.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    // FulfillmentNetwork_OutboundRef
    /// <summary>
    /// EntityTypeConfiguration for the database table FulfillmentNetwork_OutboundRef.
    /// </summary>
    public class FulfillmentNetwork_OutboundRefConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FulfillmentNetwork_OutboundRef>
    {
        /// <summary>
        /// constructor for database table FulfillmentNetwork_OutboundRef
        /// </summary>
        public FulfillmentNetwork_OutboundRefConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        /// <summary>
        /// constructor with schema name for database table FulfillmentNetwork_OutboundRef
        /// </summary>
        /// <param name="schema">The name of the schema</param>
        public FulfillmentNetwork_OutboundRefConfiguration(string schema)
        {
            this.ToTable($"{schema}.tOutboundRef");
            this.HasKey(x => x.OutboundRefId);

            this.Property(x => x.OutboundRefId).HasColumnName("kOutboundRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // A nullable int paired with HasOptional below, so null means the row has no
            // fulfillment order.
            this.Property(x => x.FulfillmentAuftragId).HasColumnName("kFulfillmentAuftrag").IsOptional().HasColumnType("int");
            // Foreign key for the required Verkauf_Auftrag navigation below, so it must hold an
            // existing order key.
            this.Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            // Type is required and ChangeState below is optional; both are tinyint, with a range
            // of 0 to 255.
            this.Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.CreatedAt).HasColumnName("dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
            this.Property(x => x.UpdatedAt).HasColumnName("dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");
            // At most 10 characters, the same limit as cOwnerId in tMerchantVersandRef.
            this.Property(x => x.OwnerId).HasColumnName("cOwnerId").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            this.Property(x => x.OutboundId).HasColumnName("cOutboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // No maximum length is set, unlike the other nvarchar columns, so this mapping places
            // no cap on the note.
            this.Property(x => x.Note).HasColumnName("cNote").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.ChangeState).HasColumnName("nChangeState").IsOptional().HasColumnType("tinyint");
            // Required 8-byte binary, so a null array fails EF validation.
            this.Property(x => x.RowVersion).HasColumnName("bRowVersion").IsRequired().HasColumnType("binary").HasMaxLength(8);
            this.Property(x => x.WarehouseId).HasColumnName("cWarehouseId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.ObjectVersion).HasColumnName("dObjectVersion").IsOptional().HasColumnType("datetimeoffset");

            // Foreign keys
            this.HasOptional(a => a.FulfillmentAuftrag).WithMany(b => b.FulfillmentNetwork_OutboundRefs).HasForeignKey(c => c.FulfillmentAuftragId);
            this.HasRequired(a => a.Verkauf_Auftrag).WithMany(b => b.FulfillmentNetwork_OutboundRefs).HasForeignKey(c => c.BestellungId);
        }
    }
}
