/*
 * Entity Framework 6 maps the WidgetTemplateSetting entity onto the tWidgetTemplateSettings table,
 * setting column names, types, nullability and lengths. Its kWidgetTemplate column shares its name
 * with the key column of tWidgetTemplate, but this mapping declares no relationship between the
 * two tables.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WidgetTemplateSettingConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WidgetTemplateSetting>
    {
        /// <summary>
        /// With no schema given, the table resolves to dbo.tWidgetTemplateSettings.
        /// </summary>
        public WidgetTemplateSettingConfiguration() : this("dbo")
        {
        }

        public WidgetTemplateSettingConfiguration(string schema)
        {
            this.ToTable(schema + ".tWidgetTemplateSettings");
            // The key must be set before the property mappings are used, and the key property is
            // mapped as a database-generated identity below.
            this.HasKey(x => x.WidgetTemplateSettingsId);

            this.Property(x => x.WidgetTemplateSettingsId).HasColumnName(@"kWidgetTemplateSettings").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.WidgetTemplateId).HasColumnName(@"kWidgetTemplate").IsOptional().HasColumnType("int");
            this.Property(x => x.Titel).HasColumnName(@"cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Type).HasColumnName(@"nType").IsOptional().HasColumnType("int");
            this.Property(x => x.Key).HasColumnName(@"cKey").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // cValue has no maximum length set, unlike cKey, which is capped at 255 characters, so
            // setting values may be longer than their keys.
            this.Property(x => x.Value).HasColumnName(@"cValue").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
