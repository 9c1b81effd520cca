/*
 * Maps FeatureValue, a selectable value of a feature, to teigenschaftwert. It has an identity key
 * and a required kEigenschaft column. The link to its Feature comes from the Werte mapping in
 * FeatureConfiguration, and InitializePartial here adds the one-to-many link to the per-language
 * rows in Sprachen. Surcharges, weight difference, stock and pack unit are required decimals.
 * Article number, sort and barcode are optional.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // teigenschaftwert
    public class FeatureValueConfiguration : EntityTypeConfiguration<Entities.FeatureValue>
    {
        public FeatureValueConfiguration()
            : this("dbo")
        {
        }

        public FeatureValueConfiguration(string schema)
        {
            ToTable(schema + ".teigenschaftwert");
            HasKey(x => x.EigenschaftWertId);

            Property(x => x.EigenschaftWertId).HasColumnName(@"kEigenschaftWert").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.EigenschaftId).HasColumnName(@"kEigenschaft").IsRequired().HasColumnType("int");
            // decimal(25,13) keeps 13 digits after the point and 12 before it, so magnitudes must
            // stay below 1,000,000,000,000. For example, 19.99 is stored as 19.9900000000000.
            Property(x => x.Aufpreis).HasColumnName(@"fAufpreis").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.AufpreisNetto).HasColumnName(@"fAufpreisNetto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.GewichtDiff).HasColumnName(@"fGewichtDiff").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            Property(x => x.Lagerbestand).HasColumnName(@"fLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Packeinheit).HasColumnName(@"fPackeinheit").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Barcode).HasColumnName(@"cBarcode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsRequired().HasColumnType("charbool");
            Property(x => x.Inet).HasColumnName(@"cInet").IsRequired().HasColumnType("charbool");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        /// <summary>
        /// Sets the required EigenschaftWert navigation on FeatureValueLanguage, whose own
        /// configuration maps only its Sprache link.
        /// </summary>
        private void InitializePartial()
        {
            // Foreign keys
            HasMany(x => x.Sprachen).WithRequired(x => x.EigenschaftWert).HasForeignKey(x => x.EigenschaftWertId);
        }
    }
}
