/*
 * Maps the PreiskalkulationLogbuch entity onto the tPreiskalkulationLogbuch table for Entity
 * Framework 6. Unlike the other price maps, its key is generated by the database, so new entries
 * need no id from the caller.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class PreiskalkulationLogbuchConfiguration : EntityTypeConfiguration<PreiskalkulationLogbuch>
    {
        public PreiskalkulationLogbuchConfiguration()
            : this("dbo")
        {
        }

        public PreiskalkulationLogbuchConfiguration(string schema)
        {
            // With the default schema this resolves to dbo.tPreiskalkulationLogbuch.
            ToTable(schema + ".tPreiskalkulationLogbuch");
            HasKey(x => x.LogbuchId);

            // Identity means SQL Server assigns kLogbuch on insert, and Entity Framework reads the
            // new value back into LogbuchId after saving. Any value set beforehand is not written.
            Property(x => x.LogbuchId).HasColumnName("kLogbuch").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Plattform).HasColumnName("cPlattform").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Kategorie is limited to 30 characters, shorter than the 255 allowed for the other
            // text columns here.
            Property(x => x.Kategorie).HasColumnName("cKategorie").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Betreff).HasColumnName("cBetreff").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Log).HasColumnName("cLog").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Zeit).HasColumnName("dZeit").IsOptional().HasColumnType("datetime");
            Property(x => x.Artikel).HasColumnName("cArtikel").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.USerId).HasColumnName("kUSer").IsOptional().HasColumnType("int");
            // The row version is produced by the database and used by Entity Framework as a
            // concurrency check.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
