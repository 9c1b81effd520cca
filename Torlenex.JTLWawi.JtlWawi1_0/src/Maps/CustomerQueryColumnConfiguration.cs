/*
 * Maps the per-user column layout of a customer query onto dbo.tCustomerQueryColumn. Each row
 * stores an SQL index, a grid index and a width, and belongs to one CustomerQueryUser row.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations.Schema;

	// tCustomerQueryColumn
	public class CustomerQueryColumnConfiguration : EntityTypeConfiguration<Entities.CustomerQueryColumn>
	{
		public CustomerQueryColumnConfiguration()
			:this("dbo")
		{
		}

		public CustomerQueryColumnConfiguration(string schema)
		{
			ToTable(schema + ".tCustomerQueryColumn");
			HasKey(x => x.CustomerQueryColumnId);


			Property(x => x.CustomerQueryColumnId).HasColumnName(@"kCustomerQueryColumn").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.CustomerQueryUserId).HasColumnName(@"kCustomerQueryUser").IsRequired().HasColumnType("int");
			Property(x => x.SqlIndex).HasColumnName(@"nSqlIndex").IsRequired().HasColumnType("int");
			Property(x => x.GridIndex).HasColumnName(@"nGridIndex").IsRequired().HasColumnType("int");
			// No row-version column is mapped for this table, so EF checks no concurrency token
			// when it updates these rows.
			Property(x => x.Width).HasColumnName(@"nWidth").IsRequired().HasColumnType("int");

            // Every column row needs its CustomerQueryUser, linked by CustomerQueryUserId. On that
            // side, the rows appear as its CustomerQueryColumns collection.
            HasRequired(a => a.CustomerQueryUser).WithMany(b => b.CustomerQueryColumns).HasForeignKey(c => c.CustomerQueryUserId);
		}
	}

}
#pragma warning restore 1591
