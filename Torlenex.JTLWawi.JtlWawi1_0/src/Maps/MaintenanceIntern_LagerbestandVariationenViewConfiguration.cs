/*
 * Maps an entity onto the view vLagerbestandVariationen in the given schema, which defaults to
 * MaintenanceIntern, setting column name, SQL type, precision and nullability per property. Unlike
 * the other stock views, here Verfuegbar, VerfuegbarGesperrt and Zulauf are required, and the key
 * takes in every required column.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // ReSharper disable once InconsistentNaming
    public class MaintenanceIntern_LagerbestandVariationenViewConfiguration : EntityTypeConfiguration<MaintenanceIntern_LagerbestandVariationenView>
    {
        public MaintenanceIntern_LagerbestandVariationenViewConfiguration() : this("MaintenanceIntern")
        {
        }

        public MaintenanceIntern_LagerbestandVariationenViewConfiguration(string schema)
        {
            ToTable(schema + ".vLagerbestandVariationen");
            // The composite key holds all nine non-nullable columns, including three quantities.
            // Two rows of the view become separate entities whenever any one of these values
            // differs, and rows equal in all nine collapse into one.
            HasKey(x => new { x.ArtikelId, x.Verfuegbar, x.VerfuegbarGesperrt, x.InAuftraegen, x.Zulauf, x.LagerAktiv, x.Artikeltyp, x.Teilbar, x.LagerKleinerNull} );
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            // Precision 38 with scale 13 allows 25 integer digits, so every quantity in this view
            // has the same width.
            Property(x => x.BestandEigen).HasColumnName("fBestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.Bestand).HasColumnName("fBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.Verfuegbar).HasColumnName("fVerfuegbar").IsRequired().HasColumnType("decimal").HasPrecision(38, 13);
            // Numeric with precision 1 and scale 1 keeps a single digit, and it lies after the
            // decimal point, so the column can only hold values from -0.9 to 0.9. The same holds
            // for Zulauf below.
            Property(x => x.VerfuegbarGesperrt).HasColumnName("fVerfuegbarGesperrt").IsRequired().HasColumnType("numeric").HasPrecision(1, 1);
            Property(x => x.InAuftraegen).HasColumnName("fInAuftraegen").IsRequired().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.Zulauf).HasColumnName("fZulauf").IsRequired().HasColumnType("numeric").HasPrecision(1, 1);
            Property(x => x.LagerAktiv).HasColumnName("nLagerAktiv").IsRequired().HasColumnType("int");
            Property(x => x.Artikeltyp).HasColumnName("nArtikeltyp").IsRequired().HasColumnType("int");
            Property(x => x.Teilbar).HasColumnName("nTeilbar").IsRequired().HasColumnType("int");
            Property(x => x.LagerKleinerNull).HasColumnName("nLagerKleinerNull").IsRequired().HasColumnType("int");
        }
    }
}
