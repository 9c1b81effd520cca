/*
 * Maps LagerbestandBackup to the tLagerbestandBackup table, with schema dbo by default, keyed by
 * article alone, so there is one row per article.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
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
            HasKey(x => x.ArtikelId);
    
            // With DatabaseGeneratedOption.None the caller must set ArtikelId before inserting,
            // and EF sends the value as given instead of expecting the database to create it.
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Lagerbestand).HasColumnName("fLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
            Property(x => x.Version).HasColumnName("cVersion").IsOptional().HasColumnType("nvarchar").HasMaxLength(8);
            // This row version works like the one on tLabel: the server sets it, and EF checks it
            // on update and delete to detect concurrent changes.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
