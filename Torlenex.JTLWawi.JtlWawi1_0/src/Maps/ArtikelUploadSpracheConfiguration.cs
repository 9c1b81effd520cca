/*
 * Maps ArtikelUploadSprache onto tArtikelUploadSprache for Entity Framework 6, one row per pair of
 * upload and language. The constructor sets the composite key and the columns. InitializePartial
 * then adds two required relationships whose foreign keys reuse the key columns. As a result, each
 * row depends on an existing ArtikelUpload and an existing Sprache.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ArtikelUploadSpracheConfiguration : EntityTypeConfiguration<Entities.ArtikelUploadSprache>
    {
        public ArtikelUploadSpracheConfiguration() : this("dbo")
        {
        }

        public ArtikelUploadSpracheConfiguration(string schema)
        {
            ToTable(schema + ".tArtikelUploadSprache");
            HasKey(x => new { x.ArtikelUploadId, x.SpracheId });

            Property(x => x.ArtikelUploadId).HasColumnName(@"kArtikelUpload").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SpracheId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }

        private void InitializePartial()
        {
            // WithMany() without an argument means ArtikelUpload has no collection pointing back
            // to these rows. HasRequired makes kArtikelUpload a non-null foreign key, and because
            // it is also part of the primary key it cannot be changed on a tracked row.
            HasRequired(x => x.ArtikelUpload).WithMany().HasForeignKey(x => x.ArtikelUploadId);
            HasRequired(x => x.Sprache).WithMany().HasForeignKey(x => x.SpracheId);
        }
    }

}
// </auto-generated>
