/*
 * Maps an entity onto the database view vLagerbestandStuecklisten for Entity Framework 6, binding
 * each property to its prefixed column with SQL type, precision and nullability. The parameterless
 * constructor supplies the schema MaintenanceIntern and hands off to the schema constructor, which
 * does all of the mapping.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // ReSharper disable once InconsistentNaming
    public class MaintenanceIntern_LagerbestandStuecklistenViewConfiguration : EntityTypeConfiguration<MaintenanceIntern_LagerbestandStuecklistenView>
    {
        public MaintenanceIntern_LagerbestandStuecklistenViewConfiguration() : this("MaintenanceIntern")
        {
        }

        public MaintenanceIntern_LagerbestandStuecklistenViewConfiguration(string schema)
        {
            // Schema and view name are joined with a dot, so the default constructor maps to
            // MaintenanceIntern.vLagerbestandStuecklisten.
            ToTable(schema + ".vLagerbestandStuecklisten");
            // The view has no key of its own, so the key is built from the six columns marked
            // required below, and the nullable quantities stay out of it. Rows that share all six
            // values are resolved to one tracked entity.
            HasKey(x => new { x.ArtikelId, x.InAuftraegen, x.LagerAktiv, x.Artikeltyp, x.Teilbar, x.LagerKleinerNull} );
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            // Precision 28 with scale 14 leaves 14 digits before the decimal point. InAuftraegen
            // uses 38,13 instead, which leaves 25.
            Property(x => x.BestandEigen).HasColumnName("fBestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Bestand).HasColumnName("fBestand").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Verfuegbar).HasColumnName("fVerfuegbar").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.VerfuegbarGesperrt).HasColumnName("fVerfuegbarGesperrt").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.InAuftraegen).HasColumnName("fInAuftraegen").IsRequired().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.Zulauf).HasColumnName("fZulauf").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.LagerAktiv).HasColumnName("nLagerAktiv").IsRequired().HasColumnType("int");
            Property(x => x.Artikeltyp).HasColumnName("nArtikeltyp").IsRequired().HasColumnType("int");
            Property(x => x.Teilbar).HasColumnName("nTeilbar").IsRequired().HasColumnType("int");
            Property(x => x.LagerKleinerNull).HasColumnName("nLagerKleinerNull").IsRequired().HasColumnType("int");
        }
    }
}
