/*
 * Maps an entity onto the view vLagerbestand under the given schema, and the parameterless
 * constructor supplies MaintenanceIntern as that schema. The mapping matches the Varkombination
 * view column for column: the quantities are optional decimals of precision 38 and scale 13, and
 * the key is formed from the article id and four integer flags.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // ReSharper disable once InconsistentNaming
    public class MaintenanceIntern_LagerbestandViewConfiguration : EntityTypeConfiguration<MaintenanceIntern_LagerbestandView>
    {
        public MaintenanceIntern_LagerbestandViewConfiguration() : this("MaintenanceIntern")
        {
        }

        public MaintenanceIntern_LagerbestandViewConfiguration(string schema)
        {
            // With the default schema the target becomes MaintenanceIntern.vLagerbestand.
            ToTable(schema + ".vLagerbestand");
            // These are the five required columns. Rows that match on all five are treated as the
            // same entity even if their quantities differ.
            HasKey(x => new { x.ArtikelId, x.LagerAktiv, x.Artikeltyp, x.Teilbar, x.LagerKleinerNull} );
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            // A scale of 13 out of 38 digits leaves 25 digits for the integer part, for example
            // 1234.5 is stored as 1234.5000000000000.
            Property(x => x.BestandEigen).HasColumnName("fBestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.Bestand).HasColumnName("fBestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.Verfuegbar).HasColumnName("fVerfuegbar").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.VerfuegbarGesperrt).HasColumnName("fVerfuegbarGesperrt").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.InAuftraegen).HasColumnName("fInAuftraegen").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.Zulauf).HasColumnName("fZulauf").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.LagerAktiv).HasColumnName("nLagerAktiv").IsRequired().HasColumnType("int");
            Property(x => x.Artikeltyp).HasColumnName("nArtikeltyp").IsRequired().HasColumnType("int");
            Property(x => x.Teilbar).HasColumnName("nTeilbar").IsRequired().HasColumnType("int");
            Property(x => x.LagerKleinerNull).HasColumnName("nLagerKleinerNull").IsRequired().HasColumnType("int");
        }
    }
}
