/*
 * Configures the packing-group table for EF6, in the "Amazon" schema by default. Each group must
 * belong to one Amazon_FbaPackingOption through FbaPackingOptionId, and the option's
 * Amazon_FbaPackingOptionPackingGroups collection lists its groups.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class Amazon_FbaPackingOptionPackingGroupConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Amazon_FbaPackingOptionPackingGroup>
	{
		public Amazon_FbaPackingOptionPackingGroupConfiguration() : this("Amazon") {}
		public Amazon_FbaPackingOptionPackingGroupConfiguration(string schema)
		{
			ToTable(schema + ".tFbaPackingOptionPackingGroup");
			HasKey(x => x.FbaPackingOptionPackingGroupId);

			// kFbaPackingOptionPackingGroup is an identity column, so EF omits it on insert and
			// reads the database-assigned value back.
			Property(x => x.FbaPackingOptionPackingGroupId).HasColumnName(@"kFbaPackingOptionPackingGroup").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			Property(x => x.FbaPackingOptionId).HasColumnName(@"kFbaPackingOption").IsRequired().HasColumnType("int");
			// PackingGroupId is an optional nvarchar(100), so a group row may be stored without
			// it, while Status must always hold a byte value.
			Property(x => x.PackingGroupId).HasColumnName(@"cPackingGroupId").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.Status).HasColumnName(@"nStatus").IsRequired().HasColumnType("tinyint");

			// Foreign keys
			HasRequired(a => a.Amazon_FbaPackingOption).WithMany(b => b.Amazon_FbaPackingOptionPackingGroups).HasForeignKey(c => c.FbaPackingOptionId);
		}
	}

}
