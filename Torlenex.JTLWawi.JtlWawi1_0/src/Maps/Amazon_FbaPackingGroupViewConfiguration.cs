/*
 * Maps the packing-group view onto Amazon_FbaPackingGroupView with EF6 fluent calls, using the
 * "Amazon" schema unless another is passed in. The schema and the view name are joined with a dot.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class Amazon_FbaPackingGroupViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Amazon_FbaPackingGroupView>
	{
		public Amazon_FbaPackingGroupViewConfiguration() : this("Amazon") {}
		public Amazon_FbaPackingGroupViewConfiguration(string schema)
		{
			ToTable(schema + ".vFbaPackingGroup");
			// The key pairs the packing-group id with the packing-option id, and these are the
			// only required columns of the view, so every other column may come back null.
			HasKey(x => new { x.FbaPackingOptionPackingGroupId, x.FbaPackingOptionId });

			Property(x => x.Nummer).HasColumnName(@"nNummer").IsOptional().HasColumnType("bigint");
			Property(x => x.FbaPackingOptionPackingGroupId).HasColumnName(@"kFbaPackingOptionPackingGroup").IsRequired().HasColumnType("int");
			Property(x => x.FbaPackingOptionId).HasColumnName(@"kFbaPackingOption").IsRequired().HasColumnType("int");
			Property(x => x.FbaInboundId).HasColumnName(@"kFbaInbound").IsOptional().HasColumnType("int");
			Property(x => x.PackingGroupId).HasColumnName(@"cPackingGroupId").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.TotalSkUs).HasColumnName(@"nTotalSKUs").IsOptional().HasColumnType("int");
		}
	}

}
