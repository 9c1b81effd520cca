/*
 * Maps the DownloadShop entity onto the tDownloadShop table for Entity Framework 6, in the schema
 * passed in or "dbo" by default. Rows are keyed by DownloadId and ShopId together. Two nullable
 * one-character flags are stored as fixed-length non-Unicode char(1) columns, and a timestamp
 * column serves as the concurrency token.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DownloadShopConfiguration : EntityTypeConfiguration<DownloadShop>
	{
		public DownloadShopConfiguration() : this("dbo")
		{
		}
	
		public DownloadShopConfiguration(string schema)
		{
			ToTable(schema + ".tDownloadShop");
			// Neither key part is generated by the database, so both ids must be set before an
			// insert, and each DownloadId/ShopId pair can appear only once.
			this.HasKey(x => new { x.DownloadId, x.ShopId });		

			// Properties
			this.Property(x => x.DownloadId)
				.HasColumnName(@"kDownload")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			this.Property(x => x.ShopId)
				.HasColumnName(@"kShop")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			this.Property(x => x.Inet)
				.HasColumnName(@"cInet")
				.IsOptional()
				.IsFixedLength()
				.IsUnicode(false)
				.HasColumnType("char")
				.HasMaxLength(1);

			this.Property(x => x.DelInet)
				.HasColumnName(@"cDelInet")
				.IsOptional()
				.IsFixedLength()
				.IsUnicode(false)
				.HasColumnType("char")
				.HasMaxLength(1);

			this.Property(x => x.Rowversion)
				.HasColumnName(@"bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
				.IsRowVersion()
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}
