/*
 * Maps the FeatureCombi entity for Entity Framework onto the tEigenschaftKombiWert table in a
 * given schema, with "dbo" used when none is given. The parameterless constructor chains to the
 * schema constructor. That constructor sets the table, key and column mappings, then calls
 * InitializePartial to add the links to Feature and FeatureValue.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // FeatureCombi
    public class FeatureCombiConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FeatureCombi>
    {
        public FeatureCombiConfiguration() : this("dbo") { }

        public FeatureCombiConfiguration(string schema)
        {
            ToTable(schema + ".tEigenschaftKombiWert");
            // A row is identified by the pair of combination id and feature id, so one combination
            // can hold one row per feature.
            HasKey(x => new { x.EigenschaftKombiID, x.EigenschaftID });
            // With generation set to None, the application must assign both key values before
            // insert.
            Property(x => x.EigenschaftKombiID).HasColumnName("kEigenschaftKombi").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.EigenschaftID).HasColumnName("kEigenschaft").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.EigenschaftWertID).HasColumnName("kEigenschaftWert").IsOptional().HasColumnType("int");
            // The database computes this timestamp, and Entity Framework compares it on update or
            // delete to detect concurrent changes.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            InitializePartial();
        }
        private void InitializePartial()
        {
            HasRequired(x => x.Feature).WithMany().HasForeignKey(x => x.EigenschaftID);
            // The value link is optional because kEigenschaftWert may be null.
            HasOptional(x => x.FeatureValue).WithMany().HasForeignKey(x => x.EigenschaftWertID);
        }
    }
}
