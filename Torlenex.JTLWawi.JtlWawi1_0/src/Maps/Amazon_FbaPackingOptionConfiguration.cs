/*
 * Configures the packing-option table for EF6, in the "Amazon" schema by default. The required
 * relationship ties each option to one Amazon_FbaInbound through FbaInboundId, and the inbound's
 * Amazon_FbaPackingOptions collection lists its options.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class Amazon_FbaPackingOptionConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Amazon_FbaPackingOption>
	{
		public Amazon_FbaPackingOptionConfiguration() : this("Amazon") {}
		public Amazon_FbaPackingOptionConfiguration(string schema)
		{
			ToTable(schema + ".tFbaPackingOption");
			HasKey(x => x.FbaPackingOptionId);

			// Identity means the database assigns kFbaPackingOption on insert, so EF leaves it out
			// of the INSERT and reads the new value back.
			Property(x => x.FbaPackingOptionId).HasColumnName(@"kFbaPackingOption").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			Property(x => x.PackingOptionId).HasColumnName(@"cPackingOptionId").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.FbaInboundId).HasColumnName(@"kFbaInbound").IsRequired().HasColumnType("int");
			// Status is a required tinyint, so the entity holds it as a non-null byte.
			Property(x => x.Status).HasColumnName(@"nStatus").IsRequired().HasColumnType("tinyint");

			// Foreign keys
			HasRequired(a => a.Amazon_FbaInbound).WithMany(b => b.Amazon_FbaPackingOptions).HasForeignKey(c => c.FbaInboundId);
		}
	}

}
