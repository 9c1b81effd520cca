using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Maps item descriptions per shop; the key includes the language, so each item, shop and
    /// language yields one entity.
    /// </summary>
    public class DbeS_ArtikelBeschreibungViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelBeschreibungView>
    {
        public DbeS_ArtikelBeschreibungViewConfiguration()
            : this("DbeS")
        {
        }
    
        public DbeS_ArtikelBeschreibungViewConfiguration(string schema)
        {
            ToTable(schema + ".vArtikelBeschreibung");
            // SpracheId is part of the key, so several languages for one item and shop are kept
            // as separate entities.
            HasKey(x => new { x.ArtikelId, x.ShopId, x.SpracheId });

            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Columns without a maximum length map to unbounded nvarchar, while the title and
            // keyword columns are capped at 4000.
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.KurzBeschreibung).HasColumnName("cKurzBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.UrlPfad).HasColumnName("cUrlPfad").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MetaDescription).HasColumnName("cMetaDescription").IsOptional().HasColumnType("nvarchar");
            Property(x => x.TitleTag).HasColumnName("cTitleTag").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.MetaKeywords).HasColumnName("cMetaKeywords").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
        }
    }
}
