/*
 * Maps the per-language media-file view entity to a view under a schema that defaults to DbeS.
 * Each row is identified by the media file and the language together. The name, limited to 255
 * characters, and the description are optional.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vArtikelMedienDateiSprache
    public class DbeS_ArtikelMedienDateiSpracheViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelMedienDateiSpracheView>
    {
        public DbeS_ArtikelMedienDateiSpracheViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_ArtikelMedienDateiSpracheViewConfiguration(string schema)
        {
            ToTable(schema + ".vArtikelMedienDateiSprache");
            // Keyed this way, exactly one entity exists for each pair of media file and language.
            HasKey(x => new { x.MedienDateiId, x.SpracheId });

            // Properties
            Property(x => x.MedienDateiId)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("kMedienDatei");
            Property(x => x.SpracheId)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("kSprache");
            Property(x => x.Name)
                   .IsOptional()
                .HasColumnType("nvarchar")
                .HasColumnName("cName")
                .HasMaxLength(255);
            // No maximum length is configured for the description, unlike the name.
            Property(x => x.Beschreibung)
                   .IsOptional()
                .HasColumnType("nvarchar")
                .HasColumnName("cBeschreibung");
        }
    }
}
