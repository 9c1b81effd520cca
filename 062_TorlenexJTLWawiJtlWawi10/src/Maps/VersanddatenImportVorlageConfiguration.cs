/*
 * Maps VersanddatenImportVorlage onto tVersanddatenImportVorlage, in dbo by default, with a
 * database-generated identity key and an eight-byte timestamp for optimistic concurrency. The
 * name, date format and one-character separator are required, so EF validation rejects null for
 * them. The header count and the four column settings are required integers.
 */
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{    
    public class VersanddatenImportVorlageConfiguration : EntityTypeConfiguration<VersanddatenImportVorlage>
    {
        public VersanddatenImportVorlageConfiguration() : this("dbo") { }

        public VersanddatenImportVorlageConfiguration(string schema)  
        {                    
            ToTable(schema + ".tVersanddatenImportVorlage");
            HasKey(x => x.VersanddatenImportVorlageId);

            // With Identity the database assigns the key on insert and EF reads it back into the
            // entity after SaveChanges, so any value set beforehand is not sent.
            Property(x => x.VersanddatenImportVorlageId).HasColumnName(@"kVersanddatenImportVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // HasMaxLength(255) lets EF validation reject longer names before they reach the
            // database.
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // Fixed-length non-Unicode char(1) holds exactly one character, and IsUnicode(false)
            // makes EF send the parameter as varchar rather than nvarchar.
            Property(x => x.Trennzeichen).HasColumnName(@"cTrennzeichen").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Kopfzeilen).HasColumnName(@"nKopfzeilen").IsRequired().HasColumnType("int");
            Property(x => x.DatumsFormat).HasColumnName(@"cDatumsFormat").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.SpalteId).HasColumnName(@"nSpalteId").IsRequired().HasColumnType("int");
            Property(x => x.SpalteVersandDatum).HasColumnName(@"nSpalteVersandDatum").IsRequired().HasColumnType("int");
            Property(x => x.SpalteTrackingNummer).HasColumnName(@"nSpalteTrackingNummer").IsRequired().HasColumnType("int");
            Property(x => x.SpalteVersandInfo).HasColumnName(@"nSpalteVersandInfo").IsRequired().HasColumnType("int");
            // As with VersandInfo, EF compares this value on update and delete to detect
            // concurrent changes and never writes it itself.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
