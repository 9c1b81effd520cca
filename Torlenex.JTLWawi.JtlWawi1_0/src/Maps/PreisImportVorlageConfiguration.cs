/*
 * Maps the PreisImportVorlage entity onto the tPreisImportVorlage table for Entity Framework 6,
 * fixing each column's name, SQL type, length, precision and nullability. The parameterless
 * constructor forwards to the schema overload with "dbo".
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class PreisImportVorlageConfiguration : EntityTypeConfiguration<PreisImportVorlage>
    {
        public PreisImportVorlageConfiguration()
            : this("dbo")
        {
        }

        public PreisImportVorlageConfiguration(string schema)
        {
            // The schema and table name are joined into one dotted name, which Entity Framework
            // splits back into schema and table, for example dbo.tPreisImportVorlage with the
            // default.
            ToTable(schema + ".tPreisImportVorlage");
            HasKey(x => x.PreisImportVorlageId);

            // With DatabaseGeneratedOption.None the database does not produce the key, so the
            // caller must set a unique id before saving.
            Property(x => x.PreisImportVorlageId).HasColumnName("kPreisImportVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Zeile).HasColumnName("bZeile").IsOptional().HasColumnType("tinyint");
            Property(x => x.Trennzeichen).HasColumnName("cTrennzeichen").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.PlattformId).HasColumnName("kPlattform").IsOptional().HasColumnType("int");
            Property(x => x.KundengruppeId).HasColumnName("kKundengruppe").IsOptional().HasColumnType("int");
            Property(x => x.VkNettoberechnen).HasColumnName("nVKNettoberechnen").IsOptional().HasColumnType("tinyint");
            // decimal(25,13) keeps 13 digits after the point and 12 before it, so
            // 999999999999.9999999999999 is the largest Faktor that fits.
            Property(x => x.Faktor).HasColumnName("fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.StdvkNetto).HasColumnName("nSTDVKNetto").IsOptional().HasColumnType("tinyint");
            Property(x => x.Ident).HasColumnName("cIdent").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferantId).HasColumnName("kLieferant").IsOptional().HasColumnType("int");
            Property(x => x.Mapping).HasColumnName("sMapping").IsOptional().HasColumnType("nvarchar").HasMaxLength(3000);
            // As a row version the value is written by SQL Server on each insert and update, read
            // back by Entity Framework and used as a concurrency check on later updates and
            // deletes.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
