/*
 * Maps the VersanddatenExportVorlage entity onto dbo.tVersanddatenExportVorlage. All but one
 * column are required, and the exception is the nullable kAdressExportVorlage. The mapping
 * combines non-Unicode text columns, tinyint setting columns and an identity key.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class VersanddatenExportVorlageConfiguration : EntityTypeConfiguration<VersanddatenExportVorlage>
    {
        public VersanddatenExportVorlageConfiguration()
            : this("dbo")
        {
        }

        public VersanddatenExportVorlageConfiguration(string schema)
        {
            ToTable(schema + ".tVersanddatenExportVorlage");
            HasKey(x => x.VersanddatenExportVorlageId);

            Property(x => x.VersanddatenExportVorlageId).HasColumnName("kVersanddatenExportVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Name).HasColumnName("cName").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // cContentXml has no HasMaxLength, so only its varchar type bounds it. The name,
            // filename and path columns are capped at 255.
            Property(x => x.ContentXml).HasColumnName("cContentXml").IsRequired().IsUnicode(false).HasColumnType("varchar");
            Property(x => x.FilenameTemplate).HasColumnName("cFilenameTemplate").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.ExistingFileAction).HasColumnName("nExistingFileAction").IsRequired().HasColumnType("tinyint");
            // Mapped only as a nullable int. No relationship is configured here, so EF neither
            // enforces nor loads a linked address template.
            Property(x => x.AdressExportVorlageId).HasColumnName("kAdressExportVorlage").IsOptional().HasColumnType("int");
            Property(x => x.Expertenmodus).HasColumnName("nExpertenmodus").IsRequired().HasColumnType("tinyint");
            Property(x => x.PathTemplate).HasColumnName("cPathTemplate").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Computed rowversion: EF never writes it. An update or delete made from a stale copy
            // matches no row and fails with a concurrency exception instead of overwriting.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
