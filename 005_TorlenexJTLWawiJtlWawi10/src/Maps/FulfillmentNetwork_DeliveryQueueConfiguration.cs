/*
 * Maps FulfillmentNetwork_DeliveryQueue onto "<schema>.tDeliveryQueue", by default in the
 * "FulfillmentNetwork" schema. Each row belongs to one FulfillmentAuftrag and is keyed by its own
 * identity value combined with that order's id. The row carries creation and update timestamps and
 * three integer state columns.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_DeliveryQueueConfiguration : EntityTypeConfiguration<FulfillmentNetwork_DeliveryQueue>
    {
		public FulfillmentNetwork_DeliveryQueueConfiguration()
			: this("FulfillmentNetwork")
		{
		}

        public FulfillmentNetwork_DeliveryQueueConfiguration(string schema)
        {
            this.ToTable(string.Concat(schema, ".tDeliveryQueue"));
            // The key combines a database-generated counter with the owning order's id, and the
            // same id also serves as the foreign key below.
            this.HasKey(x => new { x.DeliveryQueueId, x.FulfillmentAuftragId });

            this.Property(x => x.DeliveryQueueId).HasColumnName("kDeliveryQueue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Set to None so Entity Framework sends the caller's value instead of expecting the
            // store to create it; it must hold the id of an existing FulfillmentAuftrag.
            this.Property(x => x.FulfillmentAuftragId).HasColumnName("kFulfillmentAuftrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // datetimeoffset keeps the UTC offset alongside the time; CreatedAt is required, while
            // UpdatedAt may be null.
            this.Property(x => x.CreatedAt).HasColumnName("dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
            this.Property(x => x.UpdatedAt).HasColumnName("dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");
            // The three states are required integers whose values this mapping does not interpret.
            this.Property(x => x.State).HasColumnName("nState").IsRequired().HasColumnType("int");
            this.Property(x => x.InvoiceState).HasColumnName("nInvoiceState").IsRequired().HasColumnType("int");
            this.Property(x => x.DeliveryNoteState).HasColumnName("nDeliveryNoteState").IsRequired().HasColumnType("int");
            // Mapped as an ordinary required 8-byte binary column; no concurrency or
            // store-generated option is set on it here.
            this.Property(x => x.RowVersion).HasColumnName("bRowVersion").IsRequired().HasColumnType("binary").HasMaxLength(8);

            // Foreign keys
            this.HasRequired(a => a.FulfillmentAuftrag).WithMany(b => b.FulfillmentNetwork_DeliveryQueues).HasForeignKey(c => c.FulfillmentAuftragId);
        }
    }
}
