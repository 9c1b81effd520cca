/*
 * Maps an entity onto the view vLagerbestandVarkombination in a schema chosen by the caller, with
 * MaintenanceIntern as the default. All six quantity columns are optional decimals with 38 total
 * digits and 13 after the point. Only the article id and the four integer flags are required, and
 * together they form the key.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // ReSharper disable once InconsistentNaming
    public class MaintenanceIntern_LagerbestandVarkombinationViewConfiguration : EntityTypeConfiguration<MaintenanceIntern_LagerbestandVarkombinationView>
    {
        /// <summary>
        /// Chains to the schema constructor, so both ways of building the configuration produce the
        /// same mapping.
        /// </summary>
        public MaintenanceIntern_LagerbestandVarkombinationViewConfiguration() : this("MaintenanceIntern")
        {
        }

        public MaintenanceIntern_LagerbestandVarkombinationViewConfiguration(string schema)
        {
            ToTable(schema + ".vLagerbestandVarkombination");
            // Only non-nullable columns can serve as key parts, so the key is made up of the
            // article id plus the flags. Two rows with equal values in these five columns but
            // different quantities load as one entity.
            HasKey(x => new { x.ArtikelId, x.LagerAktiv, x.Artikeltyp, x.Teilbar, x.LagerKleinerNull} );
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.BestandEigen).HasColumnName("fBestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.Bestand).HasColumnName("fBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.Verfuegbar).HasColumnName("fVerfuegbar").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.VerfuegbarGesperrt).HasColumnName("fVerfuegbarGesperrt").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.InAuftraegen).HasColumnName("fInAuftraegen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            // Every quantity here is nullable, so a NULL in the view materializes as a null
            // property value rather than failing.
            Property(x => x.Zulauf).HasColumnName("fZulauf").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.LagerAktiv).HasColumnName("nLagerAktiv").IsRequired().HasColumnType("int");
            Property(x => x.Artikeltyp).HasColumnName("nArtikeltyp").IsRequired().HasColumnType("int");
            Property(x => x.Teilbar).HasColumnName("nTeilbar").IsRequired().HasColumnType("int");
            Property(x => x.LagerKleinerNull).HasColumnName("nLagerKleinerNull").IsRequired().HasColumnType("int");
        }
    }
}
