/*
 * Maps the packing-group item view used for order splitting onto its entity for EF6, in the
 * "Amazon" schema by default. The view rows carry SKU, FNSKU, ASIN and quantity for each inbound,
 * packing option and packing group. No relationships are configured, so the entities are reached
 * only through their own set.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class Amazon_FbaPackingOptionGroupItemForOrderSplitViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Amazon_FbaPackingOptionGroupItemForOrderSplitView>
	{
		public Amazon_FbaPackingOptionGroupItemForOrderSplitViewConfiguration() : this("Amazon") {}
		public Amazon_FbaPackingOptionGroupItemForOrderSplitViewConfiguration(string schema)
		{
			ToTable(schema + ".vFbaPackingOptionGroupItemForOrderSplit");
			// The key consists of the inbound, packing-option and packing-group ids, each declared
			// required below. No item column such as Sku takes part in it.
			HasKey(x => new { x.FbaInboundId, x.FbaPackingOptionId, x.FbaPackingOptionPackingGroupId });

			Property(x => x.FbaInboundId).HasColumnName(@"kFbaInbound").IsRequired().HasColumnType("int");
			Property(x => x.FbaPackingOptionId).HasColumnName(@"kFbaPackingOption").IsRequired().HasColumnType("int");
			Property(x => x.FbaPackingOptionPackingGroupId).HasColumnName(@"kFbaPackingOptionPackingGroup").IsRequired().HasColumnType("int");
			Property(x => x.Sku).HasColumnName(@"cSku").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.FnSku).HasColumnName(@"cFnSku").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.Asin).HasColumnName(@"cAsin").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			// Quantity is optional here, unlike in the packing-group item view, so a row may carry
			// a null quantity.
			Property(x => x.Quantity).HasColumnName(@"nQuantity").IsOptional().HasColumnType("int");
		}
	}

}
