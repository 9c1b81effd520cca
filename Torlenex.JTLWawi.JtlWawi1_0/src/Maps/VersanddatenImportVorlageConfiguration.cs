/*
 * Maps VersanddatenImportVorlage onto tVersanddatenImportVorlage, in the dbo schema by default.
 * The table holds a database-numbered key, a name, a one-character separator, a header-line count,
 * a date format, four int columns whose names begin with Spalte, and a rowversion. Every column is
 * required, so an insert must set all of them except the key and rowversion, which the database
 * fills in.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class VersanddatenImportVorlageConfiguration : EntityTypeConfiguration<VersanddatenImportVorlage>
    {
        public VersanddatenImportVorlageConfiguration()
            : this("dbo")
        {
        }
        
        public VersanddatenImportVorlageConfiguration(string schema)
        {
            ToTable(schema + ".tVersanddatenImportVorlage");
            HasKey(x => x.VersanddatenImportVorlageId);

            // Identity: the database assigns the key on insert and EF copies it back into the
            // entity after SaveChanges.
            Property(x => x.VersanddatenImportVorlageId).HasColumnName("kVersanddatenImportVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // nvarchar(255), so up to 255 Unicode characters; DatumsFormat below has the same
            // limit.
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // A non-Unicode, fixed-length char(1) holds exactly one character, and EF's length
            // validation rejects a longer string on save.
            Property(x => x.Trennzeichen).HasColumnName("cTrennzeichen").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Kopfzeilen).HasColumnName("nKopfzeilen").IsRequired().HasColumnType("int");
            Property(x => x.DatumsFormat).HasColumnName("cDatumsFormat").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.SpalteId).HasColumnName("nSpalteId").IsRequired().HasColumnType("int");
            Property(x => x.SpalteVersandDatum).HasColumnName("nSpalteVersandDatum").IsRequired().HasColumnType("int");
            Property(x => x.SpalteTrackingNummer).HasColumnName("nSpalteTrackingNummer").IsRequired().HasColumnType("int");
            Property(x => x.SpalteVersandInfo).HasColumnName("nSpalteVersandInfo").IsRequired().HasColumnType("int");
            // Like the rowversion in VersandInfo, this is written by the database and checked on
            // every update and delete, so concurrent edits surface as a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
