/*
 * Maps user-defined customer field values to tKundeEigenesFeld, under a schema that defaults to
 * Kunde, with an identity key. Each row has four optional typed value columns and a required link
 * to the attribute that defines it.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	public class CustomerOwnFieldConfiguration : EntityTypeConfiguration<CustomerOwnField>
	{
		public CustomerOwnFieldConfiguration()
			:this("Kunde")
		{}
	
		public CustomerOwnFieldConfiguration(string schema)
		{
			ToTable(schema + ".tKundeEigenesFeld");
			HasKey(x => x.KundeEigenesFeldId);
			Property(x => x.KundeEigenesFeldId).HasColumnName(@"kKundeEigenesFeld").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
			Property(x => x.AttributId).HasColumnName(@"kAttribut").IsRequired().HasColumnType("int");
			// This text column is nvarchar, unlike the varchar text columns in the other customer
			// maps, so it keeps Unicode text.
			Property(x => x.WertVarchar).HasColumnName(@"cWertVarchar").IsOptional().HasColumnType("nvarchar");
			Property(x => x.WertInt).HasColumnName(@"nWertInt").IsOptional().HasColumnType("int");
			Property(x => x.WertDecimal).HasColumnName(@"fWertDecimal").IsOptional().HasColumnType("decimal").HasPrecision(28,14);
			Property(x => x.WertDateTime).HasColumnName(@"dWertDateTime").IsOptional().HasColumnType("datetime");
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			// Foreign keys
			HasRequired(a => a.Attribut).WithMany(b => b.CustomerOwnFields).HasForeignKey(c => c.AttributId);
		}
	}
}
