/*
 * Maps the customer query overview entity onto dbo.tCustomerQueryOverview by default. Each row has
 * a required name and query text, integer type, sort and area values, and an optional icon and
 * parent id. The identity key is filled in by the database on insert, and the row version guards
 * updates against concurrent changes.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System;
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations.Schema;

	// tCustomerQueryOverview
	public class CustomerQueryOverviewConfiguration : EntityTypeConfiguration<Entities.CustomerQueryOverview>
	{
		public CustomerQueryOverviewConfiguration()
			:this("dbo")
		{
		}

		public CustomerQueryOverviewConfiguration(string schema)
		{
			ToTable(schema + ".tCustomerQueryOverview");
			HasKey(x => x.CustomerQueryOverviewId);


			Property(x => x.CustomerQueryOverviewId).HasColumnName(@"kCustomerQueryOverview").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.QueryText).HasColumnName(@"cQueryText").IsRequired().HasColumnType("nvarchar");
			Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("int");
			Property(x => x.Sort).HasColumnName(@"nSort").IsRequired().HasColumnType("int");
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			// The icon is optional raw bytes, with no maximum length set in this map.
			Property(x => x.Icon).HasColumnName(@"bIcon").IsOptional().HasColumnType("varbinary");
			Property(x => x.Bereich).HasColumnName(@"nBereich").IsRequired().HasColumnType("int");
			// The parent id is mapped only as a nullable int column. No relationship or navigation
			// property is configured for it here.
			Property(x => x.ParentId).HasColumnName(@"kParent").IsOptional().HasColumnType("int");
		}
	}

}
#pragma warning restore 1591
