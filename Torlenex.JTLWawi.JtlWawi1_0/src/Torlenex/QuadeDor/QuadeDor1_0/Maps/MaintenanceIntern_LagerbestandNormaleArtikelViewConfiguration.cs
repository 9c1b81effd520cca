/*
 * Maps the read model MaintenanceIntern_LagerbestandNormaleArtikelView onto the
 * vLagerbestandNormaleArtikel view through Entity Framework 6 fluent configuration. Unlike the dbo
 * mappings, its default schema is MaintenanceIntern. The view has no single key column, so the
 * mapping combines nine required columns into an entity key, and it declares stock quantities as
 * high-precision decimals and flag-like values as integers.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class MaintenanceIntern_LagerbestandNormaleArtikelViewConfiguration : EntityTypeConfiguration<MaintenanceIntern_LagerbestandNormaleArtikelView>
    {
        /// <summary>
        /// The default schema gives the mapped name
        /// "MaintenanceIntern.vLagerbestandNormaleArtikel".
        /// </summary>
        public MaintenanceIntern_LagerbestandNormaleArtikelViewConfiguration() : this("MaintenanceIntern") { }
        
        public MaintenanceIntern_LagerbestandNormaleArtikelViewConfiguration(string schema)
        {
			ToTable(schema + ".vLagerbestandNormaleArtikel");
            // Every key part must be non-null, so the optional fBestand and fVerfuegbar are left
            // out; two rows equal in all nine values map to the same tracked entity.
            HasKey(x => new { x.ArtikelId, x.BestandEigen, x.VerfuegbarGesperrt, x.InAuftraegen, x.Zulauf, x.LagerAktiv, x.Artikeltyp, x.Teilbar, x.LagerKleinerNull });

            // Properties (11)
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            // decimal(38, 13) uses the full SQL Server precision, leaving 25 digits before the
            // point.
            Property(x => x.BestandEigen).HasColumnName("fBestandEigen").IsRequired().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.Bestand).HasColumnName("fBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.Verfuegbar).HasColumnName("fVerfuegbar").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.VerfuegbarGesperrt).HasColumnName("fVerfuegbarGesperrt").IsRequired().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.InAuftraegen).HasColumnName("fInAuftraegen").IsRequired().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.Zulauf).HasColumnName("fZulauf").IsRequired().HasColumnType("decimal").HasPrecision(38, 13);
            // The flag-like values from here on are mapped as int columns, not bit.
            Property(x => x.LagerAktiv).HasColumnName("nLagerAktiv").IsRequired().HasColumnType("int");
            Property(x => x.Artikeltyp).HasColumnName("nArtikeltyp").IsRequired().HasColumnType("int");
            Property(x => x.Teilbar).HasColumnName("nTeilbar").IsRequired().HasColumnType("int");
            Property(x => x.LagerKleinerNull).HasColumnName("nLagerKleinerNull").IsRequired().HasColumnType("int");
        }
    }
}
