/*
 * Entity Framework 6 maps the WidgetSetting entity, which holds key and value pairs tied to a
 * widget, onto the tWidgetSettings table. The constructor sets each column's name, type,
 * nullability and length, plus an identity key and a row-version column.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WidgetSettingConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WidgetSetting>
    {
        public WidgetSettingConfiguration() : this("dbo")
        { 
        }

        public WidgetSettingConfiguration(string schema)
        {
            // The schema and table name are joined with a dot, and Entity Framework splits
            // "schema.table" back into its parts, so passing "sales" gives sales.tWidgetSettings.
            this.ToTable(schema + ".tWidgetSettings");
            this.HasKey(x => x.WidgetSettingsId);

            // Identity means the database assigns the key on insert and Entity Framework leaves it
            // out of the INSERT, then reads the generated value back into the entity.
            this.Property(x => x.WidgetSettingsId).HasColumnName(@"kWidgetSettings").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.WidgetId).HasColumnName(@"kWidget").IsOptional().HasColumnType("int");
            this.Property(x => x.Key).HasColumnName(@"cKey").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Value).HasColumnName(@"cValue").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Arbeitsplatz).HasColumnName(@"cArbeitsplatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Applikation).HasColumnName(@"nApplikation").IsOptional().HasColumnType("int");
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
