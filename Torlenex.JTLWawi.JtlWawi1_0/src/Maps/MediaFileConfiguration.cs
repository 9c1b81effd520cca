/*
 * Maps MediaFile onto tMedienDatei. It sets an identity key, a required kArtikel id, optional
 * path, URL, category, type and sort columns, and a row version for concurrency. No navigation
 * properties are configured, so kArtikel is a plain int column in this model.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    public class MediaFileConfiguration : EntityTypeConfiguration<MediaFile>
    {
        public MediaFileConfiguration()
            : this("dbo")
        {
        }
    
        public MediaFileConfiguration(string schema)
        {
            // Schema and table name are joined with a dot, so the default gives
            // "dbo.tMedienDatei".
            ToTable(schema + ".tMedienDatei");
            // The identity key is filled by the database on insert and read back after
            // SaveChanges.
            HasKey(x => x.MedienDateiId);
    
            // Properties
            // Primitive Properties
            Property(x => x.MedienDateiId)
                .IsRequired()
                .HasColumnName("kMedienDatei")
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
    
            Property(x => x.ArtikelId)
                .IsRequired()
                .HasColumnName("kArtikel")
                .HasColumnType("int");
    
            // Path and URL each hold up to 2000 characters. Both are optional, so a row may carry
            // either, both or neither.
            Property(x => x.Pfad)
                .IsOptional()
                .HasColumnName("cPfad")
                .HasColumnType("nvarchar")
                .HasMaxLength(2000);
    
            Property(x => x.Url)
                .IsOptional()
                .HasColumnName("cURL")
                .HasColumnType("nvarchar")
                .HasMaxLength(2000);
    
            Property(x => x.Kategorie)
                .IsOptional()
                .HasColumnName("cKategorie")
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            Property(x => x.Typ)
                .IsOptional()
                .HasColumnName("cTyp")
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            // smallint limits Sort to the range -32768 through 32767, and the column is nullable.
            Property(x => x.Sort)
                .IsOptional()
                .HasColumnName("nSort")
                .HasColumnType("smallint");
    
            // As a concurrency token, an outdated value makes an update or delete fail with
            // DbUpdateConcurrencyException.
            Property(x => x.Rowversion)
                .IsRequired()
                .HasColumnName("bRowversion")
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsFixedLength()
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
