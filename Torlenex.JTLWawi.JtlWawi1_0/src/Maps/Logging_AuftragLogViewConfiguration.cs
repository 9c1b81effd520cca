/*
 * Maps the read model Logging_AuftragLogView onto the vAuftragLog view, which sits in the
 * "Logging" schema by default rather than "dbo". EF needs a key for each entity, so a composite
 * key is declared over eight required columns. Several source columns come in pairs, a numeric or
 * XML form and a text or binary form, and each form goes to its own property.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vAuftragLog
    public class Logging_AuftragLogViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Logging_AuftragLogView>
    {
        /// <summary>
        /// The default schema here is "Logging", unlike the dbo default used by the table mappings.
        /// </summary>
        public Logging_AuftragLogViewConfiguration()
            : this("Logging")
        {
        }
 
        public Logging_AuftragLogViewConfiguration(string schema)
        {
            ToTable(schema + ".vAuftragLog");
            // EF treats two rows as the same entity only when all eight key values match. Optional
            // columns are left out, since a key part must not be null.
            HasKey(x => new { x.AuftragLogId, x.ErstelltUtc, x.LogTyp1, x.LogTyp, x.AuftragId, x.AuftragType, x.AppName, x.RowVersion });

            Property(x => x.AuftragLogId).HasColumnName("kAuftragLog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ErstelltUtc).HasColumnName("dErstelltUtc").IsRequired().HasColumnType("datetime2");
            // LogTyp1 holds the numeric nLogTyp, while LogTyp holds the varchar cLogTyp.
            // AuftragType1/AuftragType and Xml1/Xml follow the same split.
            Property(x => x.LogTyp1).HasColumnName("nLogTyp").IsRequired().HasColumnType("tinyint");
            // IsUnicode(false) makes this a non-Unicode varchar column, capped at 11 characters.
            Property(x => x.LogTyp).HasColumnName("cLogTyp").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(11);
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.AuftragsNr).HasColumnName("cAuftragsNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.AuftragType1).HasColumnName("nAuftragType").IsOptional().HasColumnType("tinyint");
            Property(x => x.AuftragType).HasColumnName("cAuftragType").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(11);
            Property(x => x.AppName).HasColumnName("cAppName").IsRequired().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.Xml1).HasColumnName("cXML").IsOptional().HasColumnType("xml");
            Property(x => x.Xml).HasColumnName("bXML").IsOptional().HasColumnType("varbinary").HasMaxLength(null);
            // RowVersion is both part of the key and the concurrency token.
            Property(x => x.RowVersion).HasColumnName("bRowVersion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Unlike RowVersion, this column is an optional binary(8) with no concurrency role.
            Property(x => x.LastRowVersion).HasColumnName("bLastRowVersion").IsOptional().HasColumnType("binary").HasMaxLength(8);
            Property(x => x.LogAbstand).HasColumnName("nLogAbstand").IsOptional().HasColumnType("bigint");
            // The column name contains the character ü and must match the view's column exactly.
            Property(x => x.PruefStatus).HasColumnName("cPrüfStatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(75);
        }
    }
}
