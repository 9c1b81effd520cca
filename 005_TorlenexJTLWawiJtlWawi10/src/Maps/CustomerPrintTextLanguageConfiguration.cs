/*
 * Maps the per-language texts of a customer print text to tKundenDrucktextSprache, under dbo by
 * default. Each row holds five optional document texts for one print text in one language. The row
 * is tied to its language entity, while the print-text side of the link is configured in the print
 * text's own map.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	public class CustomerPrintTextLanguageConfiguration : EntityTypeConfiguration<CustomerPrintTextLanguage>
	{
		public CustomerPrintTextLanguageConfiguration()
			:this("dbo")
		{}
	
		public CustomerPrintTextLanguageConfiguration(string schema)
		{
			ToTable(schema + ".tKundenDrucktextSprache");
			// The key pair allows one row per print text and language. Neither part is generated,
			// so both must be set before insert.
			HasKey(x => new { x.KundenDrucktextId, x.SprachId});
			Property(x => x.KundenDrucktextId).HasColumnName(@"kKundenDrucktext").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.SprachId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.RechnungsText).HasColumnName(@"cRechnungstext").IsOptional().IsUnicode(false).HasColumnType("varchar");
			Property(x => x.AuftragsText).HasColumnName(@"cAuftragstext").IsOptional().IsUnicode(false).HasColumnType("varchar");
			Property(x => x.AngebotsText).HasColumnName(@"cAngebotstext").IsOptional().IsUnicode(false).HasColumnType("varchar");
			Property(x => x.GutschriftText).HasColumnName(@"cGutschrifttext").IsOptional().IsUnicode(false).HasColumnType("varchar");
			Property(x => x.LieferscheinText).HasColumnName(@"cLieferscheintext").IsOptional().IsUnicode(false).HasColumnType("varchar");
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			InitializePartial();
		}
		private void InitializePartial()
		{
			// SprachId is both a key part and a required foreign key, so the language must exist.
			// WithMany() with no argument gives the language no collection of these rows.
			HasRequired(x => x.Sprache).WithMany().HasForeignKey(x => x.SprachId);
		}		
	}
}
