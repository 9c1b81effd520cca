/*
 * Maps the Setting entity onto the tSetting table. Each row carries a required application name,
 * section, scope and name, plus an optional host name, user, description, value and version. Only
 * scalar columns are configured here, so kBenutzer and kBenutzerLetzteAenderung stay plain int
 * columns with no relationship declared.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SettingConfiguration : EntityTypeConfiguration<Setting>
    {
		public SettingConfiguration() : this("dbo")
		{
		}

		public SettingConfiguration(string schema)
		{
			ToTable(schema + ".tSetting");
			           HasKey(x => x.SettingId);
           Property(x => x.SettingId).HasColumnName("kSetting").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
           Property(x => x.ApplicationName).HasColumnName("cApplicationName").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
           Property(x => x.Section).HasColumnName("cSection").IsRequired().HasColumnType("nvarchar").HasMaxLength(230);
           Property(x => x.Scope).HasColumnName("nScope").IsRequired().HasColumnType("tinyint");
           Property(x => x.Hostname).HasColumnName("cHostname").IsOptional().HasColumnType("nvarchar").HasMaxLength(80);
           Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
           Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
           Property(x => x.Description).HasColumnName("cDescription").IsOptional().HasColumnType("nvarchar").HasMaxLength(2048);
           // Unlike every other text column in this mapping, the value has no HasMaxLength call,
           // so no length limit is configured for it.
           Property(x => x.Value).HasColumnName("cValue").IsOptional().HasColumnType("nvarchar");
           Property(x => x.Version).HasColumnName("cVersion").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
           // The change date is required but is not store-generated. Whatever the entity holds is
           // written on every insert and update, so callers have to set it before saving.
           Property(x => x.LetzteAenderung).HasColumnName("dLetzteAenderung").IsRequired().HasColumnType("datetime");
           Property(x => x.BenutzerLetzteAenderungId).HasColumnName("kBenutzerLetzteAenderung").IsOptional().HasColumnType("int");
           // Changes made elsewhere since the row was loaded turn an update into a concurrency
           // failure, because this server-set version is compared on write.
           Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
    }
}
