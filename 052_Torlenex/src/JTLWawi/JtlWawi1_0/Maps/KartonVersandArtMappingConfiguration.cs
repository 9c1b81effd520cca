/*
 * Maps KartonVersandArtMapping onto dbo.tKartonVersandArtMapping by default. Each row pairs a
 * VersandArtId with an ArtikelId under a two-part key, plus a required tinyint IstStandard. No
 * relationships or row version are configured.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // tKartonVersandArtMapping
    public partial class KartonVersandArtMappingConfiguration : EntityTypeConfiguration<KartonVersandArtMapping>
    {
        public KartonVersandArtMappingConfiguration()
            : this("dbo")
        {
        }

        public KartonVersandArtMappingConfiguration(string schema)
        {
            ToTable(schema + ".tKartonVersandArtMapping");
            // Both key parts use DatabaseGeneratedOption.None, so they must be filled before
            // insert. A pair such as (2, 15) may appear only once, while (2, 16) is a separate
            // row.
            HasKey(x => new { x.VersandArtId, x.ArtikelId });

            // Properties
            Property(x => x.VersandArtId)
                .HasColumnName(@"kVersandArt")
                .HasColumnType("int")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .HasColumnType("int")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.IstStandard)
                .HasColumnName(@"nIstStandard")
                .HasColumnType("tinyint")
                .IsRequired();
        }
    }
}
