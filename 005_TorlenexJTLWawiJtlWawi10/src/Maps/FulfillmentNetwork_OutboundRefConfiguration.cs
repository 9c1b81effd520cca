/*
 * Maps the outbound-reference entity onto the tOutboundRef table in the given schema, defaulting
 * to "FulfillmentNetwork" through the parameterless constructor. Each row must belong to an order
 * through kBestellung and may also point to a fulfillment order through kFulfillmentAuftrag. Both
 * navigations are configured with inverse collections, so Entity Framework can load the references
 * from either side.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class FulfillmentNetwork_OutboundRefConfiguration : EntityTypeConfiguration<FulfillmentNetwork_OutboundRef>
	{
				public FulfillmentNetwork_OutboundRefConfiguration() : this("FulfillmentNetwork") { }

		public FulfillmentNetwork_OutboundRefConfiguration(string schema)
		{
			ToTable(schema + ".tOutboundRef");
			HasKey(x => x.OutboundRefId);

			Property(x => x.OutboundRefId).HasColumnName("kOutboundRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			// Nullable to match the HasOptional relationship below; null means the reference has
			// no fulfillment order.
			Property(x => x.FulfillmentAuftragId).HasColumnName("kFulfillmentAuftrag").IsOptional().HasColumnType("int");
			Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
			// tinyint bounds the stored value to 0 through 255.
			Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
			// Unlike in the item reference map, the creation time is required here, while the
			// update time stays optional.
			Property(x => x.CreatedAt).HasColumnName("dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
			Property(x => x.UpdatedAt).HasColumnName("dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");
			// varchar columns are non-Unicode, so strings are stored in the column's code page
			// rather than as UTF-16.
			Property(x => x.OwnerId).HasColumnName("cOwnerId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			Property(x => x.OutboundId).HasColumnName("cOutboundId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Note).HasColumnName("cNote").IsOptional().IsUnicode(false).HasColumnType("varchar");
			Property(x => x.ChangeState).HasColumnName("nChangeState").IsOptional().HasColumnType("tinyint");
			// Mapped as a required eight-byte binary column; this map applies no concurrency-token
			// setting to it.
			Property(x => x.RowVersion).HasColumnName("bRowVersion").IsRequired().HasColumnType("binary").HasMaxLength(8);
			Property(x => x.WarehouseId).HasColumnName("cWarehouseId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.ObjectVersion).HasColumnName("dObjectVersion").IsOptional().HasColumnType("datetimeoffset");

			// Relationships
			HasOptional(a => a.FulfillmentAuftrag).WithMany(b => b.FulfillmentNetwork_OutboundRefs).HasForeignKey(c => c.FulfillmentAuftragId);
			// Required relationship: every outbound reference needs an order, and the order lists
			// its references in FulfillmentNetwork_OutboundRefs.
			HasRequired(a => a.Order).WithMany(b => b.FulfillmentNetwork_OutboundRefs).HasForeignKey(c => c.BestellungId);
		}
	}
}
