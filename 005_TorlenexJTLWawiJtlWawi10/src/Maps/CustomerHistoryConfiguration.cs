/*
 * Maps the customer history entity to the tHistorie table in Entity Framework 6, under a schema
 * that defaults to Kunde. The parameterless constructor only forwards that default, and all
 * mapping runs in the schema constructor when the model is built.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	public class CustomerHistoryConfiguration : EntityTypeConfiguration<CustomerHistory>
	{
		public CustomerHistoryConfiguration()
			:this("Kunde")
		{}
	
		public CustomerHistoryConfiguration(string schema)
		{
			ToTable(schema + ".tHistorie");
			// No single-column key is mapped, so a row is identified by customer, process,
			// creation time and row version together. The first three must be set by the caller,
			// and the database sets the row version.
			HasKey(x => new { x.KundeId,x.VorgangId,x.Erstellt,x.Rowversion});
			Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
			Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsOptional().HasColumnType("int");
			Property(x => x.VorgangId).HasColumnName(@"kVorgang").IsRequired().HasColumnType("int");
			Property(x => x.KeyId).HasColumnName(@"kKey").IsOptional().HasColumnType("int");
			Property(x => x.Value1S).HasColumnName(@"cValue1").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Value2S).HasColumnName(@"cValue2").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Value3S).HasColumnName(@"cValue3").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime");
			Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
			// Precision 28 with scale 14 leaves 14 digits before the decimal point, so stored
			// values must stay below 10^14 in magnitude.
			Property(x => x.Value1D).HasColumnName(@"fValue1").IsOptional().HasColumnType("decimal").HasPrecision(28,14);
			Property(x => x.Value2D).HasColumnName(@"fValue2").IsOptional().HasColumnType("decimal").HasPrecision(28,14);
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}
