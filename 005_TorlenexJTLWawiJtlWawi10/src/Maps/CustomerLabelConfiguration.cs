/*
 * Maps the customer-to-label link to tKundeLabel, under the dbo schema by default.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	public class CustomerLabelConfiguration : EntityTypeConfiguration<CustomerLabel>
	{
		public CustomerLabelConfiguration()
			:this("dbo")
		{}
	
		public CustomerLabelConfiguration(string schema)
		{
			ToTable(schema + ".tKundeLabel");
			// The customer and label pair is the key, so a customer carries each label at most
			// once. Neither part is generated, so the caller must supply both ids before insert.
			HasKey(x => new { x.KundeId, x.LabelId });
			Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.LabelId).HasColumnName(@"kLabel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}
