/*
 * Maps DbeS_DownloaddateiSpracheView onto the vDownloaddateiSprache view, where each row is keyed
 * by the kDownload and kSprache pair.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_DownloaddateiSpracheViewConfiguration : EntityTypeConfiguration<DbeS_DownloaddateiSpracheView>
    {
        public DbeS_DownloaddateiSpracheViewConfiguration() : this("DbeS") { }

        public DbeS_DownloaddateiSpracheViewConfiguration(string schema)
        {
            ToTable(schema + ".vDownloaddateiSprache");
			HasKey(x => new { x.DownloadId, x.SpracheId});

			Property(x => x.DownloadId).HasColumnName("kDownload").IsRequired().HasColumnType("int");
			Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
			Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// Unlike cName, with its 255-character bound, cBeschreibung has no maximum length set,
			// so the model states no length limit for it.
			Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar");

        }
    }
}
