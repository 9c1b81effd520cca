/*
 * Maps customer query column rows to tCustomerQueryColumn, under dbo by default. Each row belongs
 * to one CustomerQueryUser record.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class CustomerQueryColumnConfiguration : EntityTypeConfiguration<CustomerQueryColumn>
	{
		public CustomerQueryColumnConfiguration()
			:this("dbo")
		{}
	
		public CustomerQueryColumnConfiguration(string schema)
		{
			ToTable(schema + ".tCustomerQueryColumn");
			// No row-version column is mapped here, unlike the other customer maps, so saves of
			// these rows carry no optimistic concurrency check from this configuration.
			HasKey(x => x.CustomerQueryColumnId);
			Property(x => x.CustomerQueryColumnId).HasColumnName(@"kCustomerQueryColumn").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.CustomerQueryUserId).HasColumnName(@"kCustomerQueryUser").IsRequired().HasColumnType("int");
			Property(x => x.SqlIndex).HasColumnName(@"nSqlIndex").IsRequired().HasColumnType("int");
			Property(x => x.GridIndex).HasColumnName(@"nGridIndex").IsRequired().HasColumnType("int");
			Property(x => x.Width).HasColumnName(@"nWidth").IsRequired().HasColumnType("int");

			// Foreign keys
			HasRequired(a => a.CustomerQueryUser).WithMany(b => b.CustomerQueryColumns).HasForeignKey(c => c.CustomerQueryUserId);
		}
	}
}
