/*
 * Maps ArtikelEpid to tArtikelEpid. Each row holds one required Epid string of up to 255
 * characters for an article and a site id, under a bigint identity key, and links to its article
 * through Product.
 */
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ArtikelEpidConfiguration : EntityTypeConfiguration<ArtikelEpid>
    {
        public ArtikelEpidConfiguration()
            : this("dbo")
        {
        }
    
        public ArtikelEpidConfiguration(string schema)
        {
            ToTable(schema + ".tArtikelEpid");
            HasKey(x => x.ArtikelEpidId);
    
            // The bigint column holds 64-bit values generated by the server, and EF fills them in
            // after SaveChanges.
            Property(x => x.ArtikelEpidId).HasColumnName("kArtikelEpid").IsRequired().HasColumnType("bigint").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.SiteId).HasColumnName("kSiteId").IsRequired().HasColumnType("int");
            Property(x => x.Epid).HasColumnName("cEpid").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.Product).WithMany(b => b.ArtikelEpids).HasForeignKey(c => c.ArtikelId);
        }
    }
}
