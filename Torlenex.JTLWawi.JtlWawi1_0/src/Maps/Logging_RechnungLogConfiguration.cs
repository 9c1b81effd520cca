/*
 * Maps the Logging_RechnungLog entity onto the table tRechnungLog, in a schema that defaults to
 * "Logging", for Entity Framework 6. Unlike the two view mappings, it keys on the single identity
 * column kRechnungLog and maps the log type only as a number.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
 
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
 
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps    
{
    public class Logging_RechnungLogConfiguration : EntityTypeConfiguration<Logging_RechnungLog>
    {
        public Logging_RechnungLogConfiguration()
            : this("Logging")
        {
        }
 
        public Logging_RechnungLogConfiguration(string schema)
        {
            ToTable(schema + ".tRechnungLog");
            // On insert the database assigns the key because the column is Identity (set below),
            // and EF then reads the new value back into RechnungLogId.
            HasKey(x => x.RechnungLogId);
                
            // Properties
            Property(x => x.RechnungLogId)
                .HasColumnName("kRechnungLog")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
 
            Property(x => x.RechnungId)
                .HasColumnName("kRechnung")
                .IsRequired()
                .HasColumnType("int");
 
            Property(x => x.RechnungsNr)
                .HasColumnName("cRechnungsNr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
 
            Property(x => x.ErstelltUtc)
                .HasColumnName("dErstelltUtc")
                .IsRequired()
                .HasColumnType("datetime2");
 
            // Here LogTyp is the tinyint nLogTyp. The view mapping below binds that same column to
            // LogTyp1 and gives LogTyp to the text column cLogTyp.
            Property(x => x.LogTyp)
                .HasColumnName("nLogTyp")
                .IsRequired()
                .HasColumnType("tinyint");
 
            Property(x => x.AppName)
                .HasColumnName("cAppName")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(128);
 
            // Only the binary bXML column is mapped; this table mapping has no cXML property.
            Property(x => x.Xml)
                .HasColumnName("bXML")
                .IsOptional()
                .HasColumnType("varbinary");
 
            // As a row version this is written only by the server. Updating or deleting a row that
            // changed after it was read fails with DbUpdateConcurrencyException.
            Property(x => x.RowVersion)
                .HasColumnName("bRowVersion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
 
            // An optional 8-byte binary copy, outside the concurrency check.
            Property(x => x.LastRowVersion)
                .HasColumnName("bLastRowVersion")
                .IsOptional()
                .HasColumnType("binary")
                .HasMaxLength(8);
 
        }
    }
}
