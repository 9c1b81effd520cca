/*
 * Maps FeatureValueLanguage, the name of a feature value in each language, to
 * tEigenschaftWertSprache. The composite key is the value id plus the language id. The required
 * link back to FeatureValue comes from FeatureValueConfiguration, so InitializePartial here adds
 * only the required link to Sprache.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tEigenschaftWertSprache
    public class FeatureValueLanguageConfiguration : EntityTypeConfiguration<Entities.FeatureValueLanguage>
    {
        public FeatureValueLanguageConfiguration()
            : this("dbo")
        {
        }

        public FeatureValueLanguageConfiguration(string schema)
        {
            ToTable(schema + ".tEigenschaftWertSprache");
            HasKey(x => new {x.EigenschaftWertId, x.SprachId});

            // With DatabaseGeneratedOption.None, the caller must set both key parts.
            // EigenschaftWertId is also the foreign key to FeatureValue.
            Property(x => x.EigenschaftWertId).HasColumnName(@"kEigenschaftWert").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SprachId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        /// <summary>
        /// WithMany() takes no argument here, so Sprache has no collection of these rows.
        /// </summary>
        private void InitializePartial()
        {
            // Foreign keys
            HasRequired(x => x.Sprache).WithMany().HasForeignKey(x => x.SprachId);
        }
    }
}
