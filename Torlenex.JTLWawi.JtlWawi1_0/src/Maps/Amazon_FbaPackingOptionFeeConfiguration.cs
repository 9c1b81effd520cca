/*
 * Configures the fee table for packing options and mirrors the discount configuration column for
 * column, in the "Amazon" schema by default. Each fee must belong to one Amazon_FbaPackingOption
 * through FbaPackingOptionId, and that option's Amazon_FbaPackingOptionFees collection holds its
 * fees.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class Amazon_FbaPackingOptionFeeConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Amazon_FbaPackingOptionFee>
	{
		public Amazon_FbaPackingOptionFeeConfiguration() : this("Amazon") {}
		public Amazon_FbaPackingOptionFeeConfiguration(string schema)
		{
			ToTable(schema + ".tFbaPackingOptionFee");
			HasKey(x => x.FbaPackingOptionFeeId);

			// The database generates this key on insert, and EF reads it back after saving.
			Property(x => x.FbaPackingOptionFeeId).HasColumnName(@"kFbaPackingOptionFee").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			Property(x => x.FbaPackingOptionId).HasColumnName(@"kFbaPackingOption").IsRequired().HasColumnType("int");
			Property(x => x.Currency).HasColumnName(@"cCurrency").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
			// Amount uses the same decimal(25,13) shape as the discount amount, which allows at
			// most 12 integer digits and 13 fractional digits. It is required, while Currency is
			// limited to 10 characters and may be null.
			Property(x => x.Amount).HasColumnName(@"fAmount").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.Description).HasColumnName(@"cDescription").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

			// Foreign keys
			HasRequired(a => a.Amazon_FbaPackingOption).WithMany(b => b.Amazon_FbaPackingOptionFees).HasForeignKey(c => c.FbaPackingOptionId);
		}
	}

}
