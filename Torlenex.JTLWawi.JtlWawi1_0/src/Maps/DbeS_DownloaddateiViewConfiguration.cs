/*
 * Maps DbeS_DownloaddateiView onto the vDownloaddatei view, binding each property to a column with
 * its SQL type and whether nulls are allowed.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_DownloaddateiViewConfiguration : EntityTypeConfiguration<DbeS_DownloaddateiView>
    {
        /// <summary>
        /// Chains to the schema constructor with "DbeS", so this mapping targets
        /// DbeS.vDownloaddatei.
        /// </summary>
        public DbeS_DownloaddateiViewConfiguration() : this("DbeS") { }

        public DbeS_DownloaddateiViewConfiguration(string schema)
        {
            // Entity Framework splits the dotted name and takes the text before the dot as the
            // schema; a schema of "X" gives X.vDownloaddatei.
            ToTable(schema + ".vDownloaddatei");
			// The key pairs kDownload with nDataType, so one download can appear once for each
			// data type.
			HasKey(x => new { x.DownloadId, x.DataType});

			Property(x => x.DownloadId).HasColumnName("kDownload").IsRequired().HasColumnType("int");
			Property(x => x.Id).HasColumnName("cID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Pfad).HasColumnName("cPfad").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.PfadVorschau).HasColumnName("cPfadVorschau").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Anzahl).HasColumnName("nAnzahl").IsOptional().HasColumnType("int");
			Property(x => x.Tage).HasColumnName("nTage").IsOptional().HasColumnType("int");
			Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
			Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");
			Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
			Property(x => x.DataType).HasColumnName("nDataType").IsRequired().HasColumnType("int");

        }
    }
}
