/*
 * Maps Ticketsystem_Setting onto tSetting as rows made of a database-generated key, a required key
 * string and a required value string.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class Ticketsystem_SettingConfiguration : EntityTypeConfiguration<Ticketsystem_Setting>
    {
		public Ticketsystem_SettingConfiguration() : this("Ticketsystem")
        {
        }

		public Ticketsystem_SettingConfiguration(string schema)
		{
		    // Table & Column Mappings
            ToTable(schema + ".tSetting");
			HasKey(x => x.SettingId);
            Property(x => x.SettingId).HasColumnName(@"kSetting").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Key).HasColumnName(@"cKey").IsRequired().HasColumnType("nvarchar").HasMaxLength(200);
            // Every value is stored as text of at most 200 characters, whatever kind of setting it
            // holds.
            Property(x => x.Value).HasColumnName(@"cValue").IsRequired().HasColumnType("nvarchar").HasMaxLength(200);

        }
    }
}
