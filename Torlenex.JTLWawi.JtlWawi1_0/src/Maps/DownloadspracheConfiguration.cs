/*
 * Maps the Downloadsprache entity onto the tdownloadsprache table for Entity Framework 6, in the
 * given schema or "dbo". It is keyed by DownloadId plus SpracheId, so each pair has at most one
 * row with an optional name and description.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DownloadspracheConfiguration : EntityTypeConfiguration<Downloadsprache>
	{
		public DownloadspracheConfiguration() : this("dbo")
		{
		}
	
		public DownloadspracheConfiguration(string schema)
		{
			ToTable(schema + ".tdownloadsprache");
			this.HasKey(x => new { x.DownloadId, x.SpracheId });		

			// Properties
			this.Property(x => x.DownloadId)
				.HasColumnName(@"kDownload")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			this.Property(x => x.SpracheId)
				.HasColumnName(@"kSprache")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			this.Property(x => x.Name)
				.HasColumnName(@"cName")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			// Unlike the 255-character name, no maximum length is configured for this column.
			this.Property(x => x.Beschreibung)
				.HasColumnName(@"cBeschreibung")
				.IsOptional()
				.HasColumnType("nvarchar");

			// IsRowVersion makes EF add the original value to the WHERE clause of updates and
			// deletes. If another writer changed the row in between, no row matches and
			// SaveChanges throws DbUpdateConcurrencyException.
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
