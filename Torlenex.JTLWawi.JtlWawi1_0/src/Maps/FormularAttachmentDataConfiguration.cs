/*
 * Maps the FormularAttachmentData entity onto table tFormularAnhangDaten, under the given schema
 * or dbo by default. It stores a file name, a fixed 20-byte hash and the data bytes, all required,
 * plus a row version. InitializePartial runs last and has an empty body.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tFormularAnhangDaten
	public class FormularAttachmentDataConfiguration : EntityTypeConfiguration<FormularAttachmentData>
	{
		public FormularAttachmentDataConfiguration()
			: this("dbo")
		{
		}

		public FormularAttachmentDataConfiguration(string schema)
		{
			// Table & Column Mappings
			ToTable(schema + ".tFormularAnhangDaten");
			// The server generates the key on insert, and EF reads it back.
			HasKey(x => x.FormularAnhangDatenId);
			Property(x => x.FormularAnhangDatenId).HasColumnName("kFormularAnhangDaten").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // int
			Property(x => x.Dateiname).HasColumnName("cDateiname").IsRequired().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar
			// Fixed binary(20), exactly the size of one SHA-1 digest.
			Property(x => x.Sha1).HasColumnName("bSHA1").IsRequired().HasColumnType("binary").HasMaxLength(20); // binary
			Property(x => x.Daten).HasColumnName("bDaten").IsRequired().HasColumnType("varbinary"); // varbinary
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed); // timestamp

			InitializePartial();
		}

		private void InitializePartial()
		{
		}
	}
}
