/*
 * Configures the discount table for packing options, in the "Amazon" schema by default. Each
 * discount row must point to one Amazon_FbaPackingOption through FbaPackingOptionId, and the
 * option's Amazon_FbaPackingOptionDiscounts collection holds its discounts.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class Amazon_FbaPackingOptionDiscountConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Amazon_FbaPackingOptionDiscount>
	{
		public Amazon_FbaPackingOptionDiscountConfiguration() : this("Amazon") {}
		public Amazon_FbaPackingOptionDiscountConfiguration(string schema)
		{
			ToTable(schema + ".tFbaPackingOptionDiscount");
			HasKey(x => x.FbaPackingOptionDiscountId);

			// The key is an identity column, so EF leaves it out of the INSERT and reads the
			// generated value back.
			Property(x => x.FbaPackingOptionDiscountId).HasColumnName(@"kFbaPackingOptionDiscount").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			Property(x => x.FbaPackingOptionId).HasColumnName(@"kFbaPackingOption").IsRequired().HasColumnType("int");
			Property(x => x.Currency).HasColumnName(@"cCurrency").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
			// decimal(25,13) keeps 13 digits after the point and 12 before it, so
			// 123456789012.1234567890123 is the widest value that fits. Amount cannot be null,
			// while Currency and Description can.
			Property(x => x.Amount).HasColumnName(@"fAmount").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.Description).HasColumnName(@"cDescription").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

			// Foreign keys
			HasRequired(a => a.Amazon_FbaPackingOption).WithMany(b => b.Amazon_FbaPackingOptionDiscounts).HasForeignKey(c => c.FbaPackingOptionId);
		}
	}

}
