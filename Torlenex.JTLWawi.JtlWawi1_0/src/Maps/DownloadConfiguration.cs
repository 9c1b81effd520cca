/*
 * Maps download records into the Entity Framework 6 model as table tDownload, in the dbo schema
 * unless another schema is passed to the second constructor. The mapping sets an identity key,
 * optional text, number and date columns, and a row version used for optimistic concurrency.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DownloadConfiguration : EntityTypeConfiguration<Download>
    {
        public DownloadConfiguration()
            : this("dbo")
        {
        }
    
        public DownloadConfiguration(string schema)
        {
            ToTable(schema + ".tDownload");
            // The explicit key is needed because Entity Framework would otherwise treat the
            // property named Id as the key by convention. Here Id is only an optional
            // 255-character string, and DownloadId is the identity key filled in by the database
            // on insert.
            HasKey(x => x.DownloadId);
    
            // Properties
            Property(x => x.DownloadId)
                .HasColumnName("kDownload")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            
            Property(x => x.Id)
                .HasColumnName("cID")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            
            Property(x => x.Pfad)
                .HasColumnName("cPfad")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            
            Property(x => x.PfadVorschau)
                .HasColumnName("cPfadVorschau")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            
            // Anzahl, Tage and Sort are nullable integers, so a row may leave any of them unset.
            Property(x => x.Anzahl)
                .HasColumnName("nAnzahl")
                .IsOptional()
                .HasColumnType("int");
            
            Property(x => x.Tage)
                .HasColumnName("nTage")
                .IsOptional()
                .HasColumnType("int");
            
            Property(x => x.Erstellt)
                .HasColumnName("dErstellt")
                .IsOptional()
                .HasColumnType("datetime");
            
            Property(x => x.Sort)
                .HasColumnName("nSort")
                .IsOptional()
                .HasColumnType("int");
            
            // The 8-byte timestamp changes on every write. Updates carry its original value, and
            // SaveChanges fails with a concurrency exception when the row changed in between.
            // Being computed, the value is reread after each insert and update.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
