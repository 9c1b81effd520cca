/*
 * Maps Artikeldownload to tartikeldownload, where each row links one article to one download. The
 * row is identified by both ids together and guarded by a rowversion.
 */
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ArtikeldownloadConfiguration : EntityTypeConfiguration<Artikeldownload>
    {
        public ArtikeldownloadConfiguration()
            : this("dbo")
        {
        }
    
        public ArtikeldownloadConfiguration(string schema)
        {
            ToTable(schema + ".tartikeldownload");
            // Neither id is generated, so both must be set before insert. A duplicate pair breaks
            // the key, and Find takes ArtikelId first, then DownloadId.
            HasKey(x => new { x.ArtikelId, x.DownloadId});
    
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.DownloadId).HasColumnName("kDownload").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // Because the column is a computed concurrency token, a delete checks the original
            // timestamp and fails if another writer changed the row first.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
