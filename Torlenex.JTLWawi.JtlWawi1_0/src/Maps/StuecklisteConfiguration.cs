/*
 * Maps Stueckliste onto the tStueckliste table. The composite key of StuecklisteId and ArtikelId
 * allows one row per pair, and a row version supports concurrency checks.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// Diese Datei wurde automatisch durch POCO Entity Generator 4 für Entity Framework v6.0 generiert. 
//
// Änderungen werden überschrieben, wenn diese Datei erneut generiert wird.

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class StuecklisteConfiguration : EntityTypeConfiguration<Stueckliste>
    {
        public StuecklisteConfiguration()
            : this("dbo")
        {
        }
    
        public StuecklisteConfiguration(string schema)
        {
            ToTable(schema + ".tStueckliste");
            HasKey(x => new { x.StuecklisteId, x.ArtikelId });

            // The database generates neither key part, so both must be set before the entity is
            // added, and the INSERT sends them as given.
            Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Anzahl allows 12 digits before the decimal point and 13 after it.
            Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Kommentar is required, so it cannot be null when the entity is saved.
            Property(x => x.Kommentar).HasColumnName(@"cKommentar").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Sort).HasColumnName(@"nSort").IsRequired().HasColumnType("int");
            // VaterArtikelId is a required plain int column, and this map configures no
            // relationship for it.
            Property(x => x.VaterArtikelId).HasColumnName(@"kVaterArtikel").IsRequired().HasColumnType("int");
        }
    }

}
