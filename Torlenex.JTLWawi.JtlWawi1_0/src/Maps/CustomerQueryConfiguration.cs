/*
 * Maps saved customer queries onto dbo.tCustomerQuery. Each has a required name of at most 255
 * characters, a query text and a context id, with a row version used for concurrency checks.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations.Schema;

	// tCustomerQuery
	public class CustomerQueryConfiguration : EntityTypeConfiguration<Entities.CustomerQuery>
	{
		public CustomerQueryConfiguration()
			:this("dbo")
		{
		}

		public CustomerQueryConfiguration(string schema)
		{
			ToTable(schema + ".tCustomerQuery");
			HasKey(x => x.CustomerQueryId);


			Property(x => x.CustomerQueryId).HasColumnName(@"kCustomerQuery").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			// The query text uses the non-Unicode text type. Its length limit of 2147483647 is
			// 2^31 − 1, the largest value that fits in a signed 32-bit int.
			Property(x => x.QueryText).HasColumnName(@"cQueryText").IsRequired().IsUnicode(false).HasColumnType("text").HasMaxLength(2147483647);
			Property(x => x.KontextId).HasColumnName(@"kKontext").IsRequired().HasColumnType("int");
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}

}
#pragma warning restore 1591
