/*
 * Maps the entity to the vArtikelDownload view in a configurable schema, DbeS by default, through
 * four required int columns.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DbeS_ArtikelDownloadViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelDownloadView>
	{
		public DbeS_ArtikelDownloadViewConfiguration()
			: this("DbeS")
		{
		}

		public DbeS_ArtikelDownloadViewConfiguration(string schema)
			: base()
		{
			ToTable(schema + ".vArtikelDownload");
			// All four columns together form the key, so a row is identified only by the full
			// combination; two rows that differ only in nSort are distinct entities.
			HasKey(x => new { x.DownloadId, x.ArtikelId, x.ShopId, x.Sort });
			Property(x => x.DownloadId).HasColumnName("kDownload").IsRequired().HasColumnType("int");
			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
			Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("int");
		}
	}

}
