/*
 * Maps the FeatureCombi entity to the tEigenschaftKombiWert table. The key is the pair of
 * combination id and feature id, with an optional value id and a rowversion column. The
 * constructor sets the table, key and columns, then InitializePartial adds the links to Feature
 * and FeatureValue.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tEigenschaftKombiWert
    public class FeatureCombiConfiguration : EntityTypeConfiguration<Entities.FeatureCombi>
    {
        public FeatureCombiConfiguration()
            : this("dbo")
        {
        }

        public FeatureCombiConfiguration(string schema)
        {
            ToTable(schema + ".tEigenschaftKombiWert");
            // Key order matters: DbSet.Find on this entity takes the combination id first, then
            // the feature id.
            HasKey(x => new {x.EigenschaftKombiID, x.EigenschaftID});

            // With DatabaseGeneratedOption.None, the caller must set both key parts before insert.
            // EigenschaftID is also the foreign key to Feature.
            Property(x => x.EigenschaftKombiID).HasColumnName(@"kEigenschaftKombi").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.EigenschaftID).HasColumnName(@"kEigenschaft").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.EigenschaftWertID).HasColumnName(@"kEigenschaftWert").IsOptional().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
            // Foreign keys
            HasRequired(x => x.Feature).WithMany().HasForeignKey(x => x.EigenschaftID);
            // Optional, so a combination row may have no value: EigenschaftWertID is then null and
            // FeatureValue is null.
            HasOptional(x => x.FeatureValue).WithMany().HasForeignKey(x => x.EigenschaftWertID);
        }
    }
}
