/*
 * Maps the WidgetSetting entity onto tWidgetSettings for Entity Framework 6, storing each setting
 * as one row of key and value text tied to a widget id, workstation and application number.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WidgetSettingConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<WidgetSetting>
    {
        public WidgetSettingConfiguration()
            : this("dbo")
        {
        }

        public WidgetSettingConfiguration(string schema)
        {
            ToTable(schema + ".tWidgetSettings");
            this.HasKey(x => x.WidgetSettingsId);

            // Properties
            this.Property(x => x.WidgetSettingsId).HasColumnName(@"kWidgetSettings").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // The widget id is nullable, so a setting need not belong to any widget.
            this.Property(x => x.WidgetId).HasColumnName(@"kWidget").IsOptional().HasColumnType("int");
            // Key and value are both optional varchar(255), so a setting may have a null key, and
            // no value longer than 255 characters fits the column.
            this.Property(x => x.Key).HasColumnName(@"cKey").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.Value).HasColumnName(@"cValue").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.Arbeitsplatz).HasColumnName(@"cArbeitsplatz").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.Applikation).HasColumnName(@"nApplikation").IsOptional().HasColumnType("int");
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
