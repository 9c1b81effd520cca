/*
 * Maps ArtikelEpid onto tArtikelEpid, dbo by default: a bigint identity key, a required nvarchar
 * value of up to 255 characters per kArtikel and kSiteId, a computed row version, and a required
 * Product whose ArtikelEpids collection lists these rows.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class ArtikelEpidConfiguration : EntityTypeConfiguration<ArtikelEpid>
	{
		public ArtikelEpidConfiguration() : this("dbo")
		{
		}

		public ArtikelEpidConfiguration(string schema)
		{
			this.ToTable(schema + ".tArtikelEpid");
			// The key is a database identity, so EF leaves it out of inserts and reads the
			// generated value back afterwards.
			this.HasKey(x => x.ArtikelEpidId);

			// Properties
			this.Property(x => x.ArtikelEpidId).HasColumnName("kArtikelEpid").IsRequired().HasColumnType("bigint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			// Serves as the foreign key to Product through the relationship below, so it must name
			// an existing product.
			this.Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			this.Property(x => x.SiteId).HasColumnName("kSiteId").IsRequired().HasColumnType("int");
			this.Property(x => x.Epid).HasColumnName("cEpid").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			// Checked on update and delete; a mismatch means the row changed since it was loaded.
			this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			// Relationships
			this.HasRequired(a => a.Product).WithMany(b => b.ArtikelEpids).HasForeignKey(c => c.ArtikelId);

		}
	}
}
