/*
 * Maps the setting entity onto the tSetting table. Each row has a database-generated key, required
 * application, section, scope and name columns, optional host and user columns, a free-length
 * value, a version, the last change time and user, and a rowversion. No relationships are
 * configured here, so the user id columns are plain ints with no navigation. The parameterless
 * constructor uses the "pps" schema.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	public class pps_SettingConfiguration: EntityTypeConfiguration<pps_Setting>
	{
        public pps_SettingConfiguration()
            :this("pps")
        {
        }
       
        public pps_SettingConfiguration(string schema)
        {
		    ToTable(schema + ".tSetting");
            // Because this is a single identity key, the database assigns SettingId on insert and
            // EF reads it back after SaveChanges.
            HasKey(x => x.SettingId);

            // Properties
			Property(x => x.SettingId)
				.HasColumnName("kSetting")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			Property(x => x.ApplicationName)
				.HasColumnName("cApplicationName")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(50);

			Property(x => x.Section)
				.HasColumnName("cSection")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(230);

			Property(x => x.Scope)
				.HasColumnName("nScope")
				.IsRequired()
				.HasColumnType("tinyint");

			// Hostname and BenutzerId are optional, so a setting row can exist without a host or a
			// user.
			Property(x => x.Hostname)
				.HasColumnName("cHostname")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(80);

			Property(x => x.BenutzerId)
				.HasColumnName("kBenutzer")
				.IsOptional()
				.HasColumnType("int");

			Property(x => x.Name)
				.HasColumnName("cName")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(50);

			Property(x => x.Description)
				.HasColumnName("cDescription")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(2048);

			// Value has no maximum length, unlike every other text column here, so this mapping
			// places no length limit on it.
			Property(x => x.Value)
				.HasColumnName("cValue")
				.IsOptional()
				.HasColumnType("nvarchar");

			Property(x => x.Version)
				.HasColumnName("cVersion")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(30);

			// This column has no generated option, so the application must supply the change time
			// itself on inserts and updates.
			Property(x => x.LetzteAenderung)
				.HasColumnName("dLetzteAenderung")
				.IsRequired()
				.HasColumnType("datetime");

			Property(x => x.BenutzerLetzteAenderungId)
				.HasColumnName("kBenutzerLetzteAenderung")
				.IsOptional()
				.HasColumnType("int");

			// The rowversion makes updates fail with a concurrency exception when another writer
			// changed the setting after it was loaded.
			Property(x => x.Rowversion)
				.HasColumnName("bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
