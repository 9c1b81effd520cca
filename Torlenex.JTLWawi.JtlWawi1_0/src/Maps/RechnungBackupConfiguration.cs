/*
 * Maps the RechnungBackup entity onto the tRechnungBackup table for Entity Framework 6 code-first,
 * and sets each column's name, SQL type, nullability and length. The parameterless constructor
 * passes the default schema "dbo" to the schema constructor, which does all the mapping. The
 * application supplies the key. SQL Server fills the rowversion column, and EF uses it for
 * optimistic concurrency.
 */
using System.Data.Entity.ModelConfiguration; 
using System.Data.Entity.ModelConfiguration.Configuration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantNameQualifier

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class RechnungBackupConfiguration : EntityTypeConfiguration<RechnungBackup> 
    {
        /// <summary>
        /// Chains to the schema constructor, so the table resolves to dbo.tRechnungBackup.
        /// </summary>
        public RechnungBackupConfiguration()
            : this("dbo")
        {
        }
    
        public RechnungBackupConfiguration(string schema)
        {
            // The schema and table name are joined with a dot, so "dbo" yields
            // "dbo.tRechnungBackup".
            ToTable(schema + ".tRechnungBackup");
            // kRechnung is marked DatabaseGeneratedOption.None further down, so every new
            // RechnungBackup must carry its id before SaveChanges, and EF reads no value back.
            HasKey(x => x.RechnungId);
            
            // Properties
            Property(x => x.RechnungId)
                .HasColumnName(@"kRechnung")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.BenutzerKBenutzer)
                .HasColumnName(@"tBenutzer_kBenutzer")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.BestellungKBestellung)
                .HasColumnName(@"tBestellung_kBestellung")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.KundeKKunde)
                .HasColumnName(@"tKunde_kKunde")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.RechnungsNr)
                .HasColumnName(@"cRechnungsNr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
            // Bezahlt and Status each hold a single fixed-length non-Unicode character, so any
            // longer string exceeds their length of 1.
            Property(x => x.Bezahlt)
                .HasColumnName(@"cBezahlt")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);
            Property(x => x.Erstellt)
                .HasColumnName(@"dErstellt")
                .IsOptional()
                .HasColumnType("datetime");
            // tinyint maps to byte, so Zahlungsziel, InkassoStatus and Mahnstopp range from 0 to
            // 255.
            Property(x => x.Zahlungsziel)
                .HasColumnName(@"nZahlungsziel")
                .IsOptional()
                .HasColumnType("tinyint");
            Property(x => x.Status)
                .HasColumnName(@"cStatus")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);
            Property(x => x.Erloeskonto)
                .HasColumnName(@"cErloeskonto")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(64);
            Property(x => x.FirmaId)
                .HasColumnName(@"kFirma")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.InkassoStatus)
                .HasColumnName(@"nInkassoStatus")
                .IsOptional()
                .HasColumnType("tinyint");
            Property(x => x.Emailversandt)
                .HasColumnName(@"dEmailversandt")
                .IsOptional()
                .HasColumnType("datetime");
            Property(x => x.Druckdatum)
                .HasColumnName(@"dDruckdatum")
                .IsOptional()
                .HasColumnType("datetime");
            Property(x => x.Mahnstopp)
                .HasColumnName(@"nMahnstopp")
                .IsRequired()
                .HasColumnType("tinyint");
            // SQL Server rewrites this 8-byte timestamp on every change to the row. IsRowVersion
            // adds the loaded value to the WHERE clause of UPDATE and DELETE, so if another writer
            // changed the row after it was loaded, the save fails with a concurrency exception.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion();
    
            // Database Generated Options
            Property(x => x.RechnungId).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // Computed stops EF from ever writing Rowversion and makes it read the new value back
            // after each insert and update.
            Property(x => x.Rowversion).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
