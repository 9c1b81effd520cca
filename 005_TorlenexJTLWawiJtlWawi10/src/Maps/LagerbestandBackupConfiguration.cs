/*
 * Maps LagerbestandBackup onto tLagerbestandBackup, with dbo as the default schema. ArtikelId
 * alone is the key, so the table holds at most one row per article.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LagerbestandBackupConfiguration : EntityTypeConfiguration<LagerbestandBackup>
    {
        public LagerbestandBackupConfiguration()
            : this("dbo")
        {
        }

        public LagerbestandBackupConfiguration(string schema)
        {
            ToTable(schema + ".tLagerbestandBackup");
            // ArtikelId is not generated by the database, so the caller must set it. A second
            // insert with the same id conflicts with the key.
            HasKey(x => x.ArtikelId);

            // Properties
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").HasColumnType("int").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Scale is 15 here, against 14 in the view mappings, which leaves 13 integer digits.
            Property(x => x.Lagerbestand).HasColumnName(@"fLagerbestand").HasColumnType("decimal").IsRequired().HasPrecision(28, 15);
            Property(x => x.Erstellt).HasColumnName(@"dErstellt").HasColumnType("datetime").IsRequired();
            Property(x => x.Version).HasColumnName(@"cVersion").HasColumnType("varchar").HasMaxLength(8).IsOptional().IsUnicode(false);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").HasColumnType("timestamp").HasMaxLength(8).IsRequired().IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
