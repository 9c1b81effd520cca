/*
 * Maps ArtikelUpload onto tArtikelUpload for Entity Framework 6. It is keyed by a single int id,
 * and its article id, file type and Pflicht columns are nullable.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ArtikelUploadConfiguration : EntityTypeConfiguration<Entities.ArtikelUpload>
    {
        public ArtikelUploadConfiguration() : this("dbo")
        {
        }

        public ArtikelUploadConfiguration(string schema)
        {
            ToTable(schema + ".tArtikelUpload");
            HasKey(x => x.ArtikelUploadId);

            // This is an identity column, so the database assigns the id on insert. EF reads the
            // new id back into ArtikelUploadId after SaveChanges, so any value set beforehand is
            // not written.
            Property(x => x.ArtikelUploadId).HasColumnName(@"kArtikelUpload").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.DateiTyp).HasColumnName(@"cDateiTyp").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Pflicht).HasColumnName(@"nPflicht").IsOptional().HasColumnType("int");
            // The database computes this timestamp, so EF never writes it and refreshes it after
            // each insert or update.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
// </auto-generated>
