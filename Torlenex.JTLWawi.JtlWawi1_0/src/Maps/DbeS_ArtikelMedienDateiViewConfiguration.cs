/*
 * Maps the media-file view entity to a view under a configurable schema that defaults to DbeS,
 * linking media files to articles per shop. Media file, article and shop ids form the composite
 * key, so one media file attached to several articles or shops yields one entity for each
 * combination. Path and URL allow up to 2000 characters, category and type up to 255, and all of
 * these are optional.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vArtikelMedienDatei
    public class DbeS_ArtikelMedienDateiViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelMedienDateiView>
    {
        public DbeS_ArtikelMedienDateiViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_ArtikelMedienDateiViewConfiguration(string schema)
        {
            ToTable(schema + ".vArtikelMedienDatei");
            HasKey(x => new { x.MedienDateiId, x.ArtikelId, x.ShopId });

            // Properties
            Property(x => x.MedienDateiId)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("kMedienDatei");
            Property(x => x.ArtikelId)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("kArtikel");
            Property(x => x.Pfad)
                   .IsOptional()
                .HasColumnType("nvarchar")
                .HasColumnName("cPfad")
                .HasMaxLength(2000);
            Property(x => x.Url)
                   .IsOptional()
                .HasColumnType("nvarchar")
                .HasColumnName("cURL")
                .HasMaxLength(2000);
            Property(x => x.Kategorie)
                   .IsOptional()
                .HasColumnType("nvarchar")
                .HasColumnName("cKategorie")
                .HasMaxLength(255);
            Property(x => x.Typ)
                   .IsOptional()
                .HasColumnType("nvarchar")
                .HasColumnName("cTyp")
                .HasMaxLength(255);
            // The sort column is smallint, a 16-bit integer, whereas the sort columns of the other
            // views here are int; it is also nullable.
            Property(x => x.Sort)
                   .IsOptional()
                .HasColumnType("smallint")
                .HasColumnName("nSort");
            Property(x => x.ShopId)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("kShop");
        }
    }
}
