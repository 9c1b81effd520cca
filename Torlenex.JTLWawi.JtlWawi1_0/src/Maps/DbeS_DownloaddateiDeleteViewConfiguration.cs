/*
 * Maps the DbeS_DownloaddateiDeleteView entity onto the vDownloaddateiDelete view for Entity
 * Framework, giving each property its column name and SQL type.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_DownloaddateiDeleteViewConfiguration : EntityTypeConfiguration<DbeS_DownloaddateiDeleteView>
    {
        public DbeS_DownloaddateiDeleteViewConfiguration() : this("DbeS") { }

        public DbeS_DownloaddateiDeleteViewConfiguration(string schema)
        {
            ToTable(schema + ".vDownloaddateiDelete");
            // Only nDataType forms the key, so within one context rows that share an nDataType
            // value resolve to the same tracked entity.
            HasKey(x => x.DataType);

			Property(x => x.DownloadId).HasColumnName("kDownload").IsOptional().HasColumnType("int");
			Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
			Property(x => x.DataType).HasColumnName("nDataType").IsRequired().HasColumnType("int");

        }
    }
}
