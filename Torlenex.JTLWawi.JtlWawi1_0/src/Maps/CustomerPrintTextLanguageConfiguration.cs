/*
 * Maps the per-language rows of a customer print text onto dbo.tKundenDrucktextSprache by default.
 * Each row holds five optional nvarchar text columns for one print text in one language, plus a
 * row version. The row's link to its language is set here, while the link to its print text is set
 * from the print-text side.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations.Schema;

	// tKundenDrucktextSprache
	public class CustomerPrintTextLanguageConfiguration : EntityTypeConfiguration<Entities.CustomerPrintTextLanguage>
	{
		public CustomerPrintTextLanguageConfiguration()
			:this("dbo")
		{
		}

		public CustomerPrintTextLanguageConfiguration(string schema)
		{
			ToTable(schema + ".tKundenDrucktextSprache");
			// The key joins print text and language, so a print text has at most one row per
			// language. For example, (5, 1) and (5, 2) can both exist, but a second (5, 1) cannot.
			HasKey(x => new { x.KundenDrucktextId, x.SprachId});


			// The database generates neither key part, so the caller must set both before the
			// insert.
			Property(x => x.KundenDrucktextId).HasColumnName(@"kKundenDrucktext").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.SprachId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.RechnungsText).HasColumnName(@"cRechnungstext").IsOptional().HasColumnType("nvarchar");
			Property(x => x.AuftragsText).HasColumnName(@"cAuftragstext").IsOptional().HasColumnType("nvarchar");
			Property(x => x.AngebotsText).HasColumnName(@"cAngebotstext").IsOptional().HasColumnType("nvarchar");
			Property(x => x.GutschriftText).HasColumnName(@"cGutschrifttext").IsOptional().HasColumnType("nvarchar");
			Property(x => x.LieferscheinText).HasColumnName(@"cLieferscheintext").IsOptional().HasColumnType("nvarchar");
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			InitializePartial();
		}

        private void InitializePartial()
        {
            // Each row must reference a language through SprachId. The language entity has no
            // collection of these rows.
            HasRequired(x => x.Sprache).WithMany().HasForeignKey(x => x.SprachId);
        }
	}

}
#pragma warning restore 1591
