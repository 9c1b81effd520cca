/*
 * Maps fee rows that belong to a placement option onto a table, giving the key, each column's name
 * and SQL type, and the link to the parent option. The parameterless constructor passes the schema
 * "Amazon", so the table becomes Amazon.tFbaPlacementOptionFee. The other constructor prefixes a
 * different schema to the same table name.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{ 
    public class Amazon_FbaPlacementOptionFeeConfiguration : EntityTypeConfiguration<Amazon_FbaPlacementOptionFee>
	{
		public Amazon_FbaPlacementOptionFeeConfiguration() : this("Amazon")
		{
		}

		public Amazon_FbaPlacementOptionFeeConfiguration(string schema)
		{
			// Table & Schema Mapping
			ToTable(schema + ".tFbaPlacementOptionFee");
			// The key is generated by the database as an identity, so a new fee is inserted
			// without setting it.
			HasKey(x => x.FbaPlacementOptionFeeId);

			// Properties
			Property(x => x.FbaPlacementOptionFeeId)
				.HasColumnName(@"kFbaPlacementOptionFee")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			Property(x => x.FbaPlacementOptionId)
				.HasColumnName(@"kFbaPlacementOption")
				.IsRequired()
				.HasColumnType("int");

			Property(x => x.Currency)
				.HasColumnName(@"cCurrency")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(10);

			// Precision 25 with scale 13 leaves 12 digits before the decimal point, so
			// 123456789012.5 fits but 1234567890123.5 does not.
			Property(x => x.Amount)
				.HasColumnName(@"fAmount")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);

			Property(x => x.Description)
				.HasColumnName(@"cDescription")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(1024);


			// Relationships
			this.HasRequired(a => a.Amazon_FbaPlacementOption)
				.WithMany(b => b.Amazon_FbaPlacementOptionFees)
				.HasForeignKey(c => c.FbaPlacementOptionId);
		}
	}
}
