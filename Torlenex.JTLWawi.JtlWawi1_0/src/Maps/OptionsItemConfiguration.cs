/*
 * Maps the option entity onto the tOptions table through Entity Framework fluent configuration,
 * with the parameterless constructor passing the dbo schema.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{	// tOptions
	public class OptionsItemConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.OptionsItem>
	{
		public OptionsItemConfiguration()
			: this("dbo")
		{
		}
		
		public OptionsItemConfiguration(string schema)
		{
			ToTable(schema + ".tOptions");
			HasKey(x => x.Key);
			// DatabaseGeneratedOption.None means inserts must supply the key themselves.
			Property(x => x.Key).HasColumnName(@"cKey").IsRequired().HasColumnType("nvarchar").HasMaxLength(256).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
			Property(x => x.Value).HasColumnName(@"cValue").IsOptional().HasColumnType("nvarchar").HasMaxLength(500);
			// As a row version, this column is checked on updates and deletes for optimistic
			// concurrency.
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
		}
	}

}
