/*
 * Maps the Maintenance_BestandView entity onto the vBestand database object with Entity Framework
 * 6 fluent configuration, so LINQ queries on that entity select these columns by their exact
 * names. The parameterless constructor supplies the schema Maintenance and chains to the schema
 * constructor, which holds every mapping. The mappings take effect only once the configuration is
 * added to a model builder. Apart from the article number and kArtikel, every column is optional,
 * and the stock figures arrive as bounded varchar text rather than numbers.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Maintenance_BestandViewConfiguration : EntityTypeConfiguration<Maintenance_BestandView>
    {
        public Maintenance_BestandViewConfiguration()
            : this("Maintenance")
        {
        }

        public Maintenance_BestandViewConfiguration(string schema)
        {
            // EF6 splits the dotted name at the period, so the default constructor yields schema
            // Maintenance and object vBestand.
            ToTable(schema + ".vBestand");
            // EF needs a key even for a view, so rows equal in both article number and kArtikel
            // resolve to one tracked instance within a context.
            this.HasKey( x => new { x.Artikelnummer,  x.ArtikelId});

            this.Property( x => x.Artikelnummer)
                .HasColumnName(@"Artikelnummer")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);

            // Names with spaces and umlauts are given verbatim and EF quotes them in generated
            // SQL, so they must match the view character for character.
            this.Property( x => x.EigenerLagerbestand)
                .HasColumnName(@"Eigener Lagerbestand")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(31);

            this.Property( x => x.GesamterLagerbestand)
                .HasColumnName(@"Gesamter Lagerbestand")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(23);

            this.Property( x => x.VerfuegbarerBestand)
                .HasColumnName(@"Verfügbarer Bestand")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);

            this.Property( x => x.FuerVerfuegbarkeitgesperrt)
                .HasColumnName(@"Für Verfügbarkeit gesperrt")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(47);

            this.Property( x => x.AnzahlinAuftraegen)
                .HasColumnName(@"Anzahl in Aufträgen")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);

            this.Property( x => x.Zulauf)
                .HasColumnName(@"Zulauf")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(17);

            this.Property( x => x.CodezumKorigieren)
                .HasColumnName(@"Code zum Korigieren")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(153);

            this.Property( x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");

            
        }
    }
}
