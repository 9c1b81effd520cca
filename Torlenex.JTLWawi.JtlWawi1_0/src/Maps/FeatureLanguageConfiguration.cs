/*
 * Maps FeatureLanguage, a feature name per language, to tEigenschaftSprache. The composite key is
 * the feature id plus the language id. The link to Feature comes from the Sprachen mapping in
 * FeatureConfiguration, so InitializePartial here adds only the required link to Sprache.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tEigenschaftSprache
    public class FeatureLanguageConfiguration : EntityTypeConfiguration<Entities.FeatureLanguage>
    {
        public FeatureLanguageConfiguration()
            : this("dbo")
        {
        }

        public FeatureLanguageConfiguration(string schema)
        {
            ToTable(schema + ".tEigenschaftSprache");
            // Because the pair is the key, a feature has at most one row per language. Find takes
            // the feature id first, then the language id.
            HasKey(x => new {x.EigenschaftId, x.SprachId});

            Property(x => x.EigenschaftId).HasColumnName(@"kEigenschaft").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SprachId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Optional, so a language row may exist with a null name.
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        /// <summary>
        /// WithMany() takes no argument here, so Sprache has no collection pointing back to these
        /// rows.
        /// </summary>
        private void InitializePartial()
        {
            // Foreign keys
            HasRequired(x => x.Sprache).WithMany().HasForeignKey(x => x.SprachId);
        }
    }
}
