/*
 * Maps KartonVersandArtMapping onto tKartonVersandArtMapping, with one row per VersandArtId and
 * ArtikelId pair and a required tinyint flag. The table has no row version, so EF sends updates
 * without any concurrency check.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class KartonVersandArtMappingConfiguration : EntityTypeConfiguration<KartonVersandArtMapping>
    {
        public KartonVersandArtMappingConfiguration() : this("dbo")
        {
        }

        public KartonVersandArtMappingConfiguration(string schema)
        {
            ToTable(schema + ".tKartonVersandArtMapping");
            HasKey(x => new {x.VersandArtId, x.ArtikelId});

            // Neither key part is store-generated, so both ids come from the caller and must be
            // unique together.
            Property(x => x.VersandArtId).HasColumnName(@"kVersandArt").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.IstStandard).HasColumnName(@"nIstStandard").IsRequired().HasColumnType("tinyint");
        }
    }
}
