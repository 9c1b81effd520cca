/*
 * Maps tHerstellerSprache, which holds meta texts and an SEO string for each pair of manufacturer
 * and language. The manufacturer side of this link is declared in the manufacturer configuration;
 * this file adds only the required link to the language.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class ManufactorLanguageConfiguration
        : EntityTypeConfiguration<ManufactorLanguage>
    {
        public ManufactorLanguageConfiguration() : this("dbo") { }

        public ManufactorLanguageConfiguration(string schema)
        {
            ToTable(schema + ".tHerstellerSprache");
            // Both key parts are assigned by the application, so a manufacturer has at most one
            // row per language. Adding a second row with the same pair conflicts with the one
            // already tracked.
            HasKey(x => new {x.HerstellerId, x.SprachId});

            Property(x => x.HerstellerId).HasColumnName(@"kHersteller").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SprachId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.MetaTitle).HasColumnName(@"cMetaTitle").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MetaKeywords).HasColumnName(@"cMetaKeywords").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.MetaDescription).HasColumnName(@"cMetaDescription").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Seo).HasColumnName(@"cSeo").IsOptional().HasColumnType("nvarchar").HasMaxLength(256);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			InitializePartial();
        }

        private void InitializePartial()
        {
			// Foreign keys
			this.HasRequired(t => t.Sprache)
				.WithMany()
				.HasForeignKey(t => t.SprachId);
        }
    }
}
