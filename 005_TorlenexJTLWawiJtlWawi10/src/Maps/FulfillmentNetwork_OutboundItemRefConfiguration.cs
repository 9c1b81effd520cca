/*
 * Maps the outbound-item-reference entity onto the tOutboundItemRef table with Entity Framework 6
 * fluent configuration, in a schema chosen at construction. The parameterless constructor passes
 * "FulfillmentNetwork" to the schema constructor, so both paths build the same mapping, and each
 * row is tied to one order position through kBestellPos.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class FulfillmentNetwork_OutboundItemRefConfiguration : EntityTypeConfiguration<FulfillmentNetwork_OutboundItemRef>
	{
				/// <summary>
				/// Default schema; any other name reuses the same mapping, e.g. "Test" maps to
				/// Test.tOutboundItemRef.
				/// </summary>
				public FulfillmentNetwork_OutboundItemRefConfiguration() : this("FulfillmentNetwork") { }

		public FulfillmentNetwork_OutboundItemRefConfiguration(string schema)
		{
			ToTable(schema + ".tOutboundItemRef");
			HasKey(x => x.OutboundItemRefId);

			// Identity column: the database assigns the key on insert, so a value set in code
			// before saving is not written.
			Property(x => x.OutboundItemRefId).HasColumnName("kOutboundItemRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			// Stored as a required int, but unlike kBestellPos no relationship is configured for
			// it in this map.
			Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
			Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsRequired().HasColumnType("int");
			Property(x => x.OutboundItemId).HasColumnName("cOutboundItemId").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
			// decimal(28,14) keeps 14 digits after the point and 14 before it, so fractional
			// quantities such as 0.5 fit.
			Property(x => x.Quantity).HasColumnName("fQuantity").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
			Property(x => x.CreatedAt).HasColumnName("dCreatedAt").IsOptional().HasColumnType("datetimeoffset");
			Property(x => x.UpdatedAt).HasColumnName("dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");

			// Relationships
			HasRequired(a => a.OrderPosition).WithMany(b => b.FulfillmentNetwork_OutboundItemRefs).HasForeignKey(c => c.BestellPosId);
		}
	}
}
