/*
 * Maps customer print texts to tKundenDrucktext, under dbo by default, with an identity key. It
 * links each print text to its per-language rows.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	public class CustomerPrintTextConfiguration : EntityTypeConfiguration<CustomerPrintText>
	{
		public CustomerPrintTextConfiguration()
			:this("dbo")
		{}
	
		public CustomerPrintTextConfiguration(string schema)
		{
			ToTable(schema + ".tKundenDrucktext");
			HasKey(x => x.KundenDrucktextId);
			Property(x => x.KundenDrucktextId).HasColumnName(@"kKundenDrucktext").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.Name).HasColumnName(@"cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			InitializePartial();
		}
		private void InitializePartial()
		{
			// One print text owns many language rows. WithRequired() with no argument gives the
			// language row no navigation back to the print text, yet its KundenDrucktextId must
			// name an existing print text.
			HasMany(x => x.Sprachen).WithRequired().HasForeignKey(x => x.KundenDrucktextId);
		}		
	}
}
