/*
 * Maps named per-user settings to dbo.tUserSetting by default. Each row has an identity
 * kUserSetting, the owning user id, a name of up to 255 characters, a value with no maximum length
 * set and a rowversion for concurrency checks.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class UserSettingConfiguration : EntityTypeConfiguration<UserSetting>
    {
        public UserSettingConfiguration() 
            : this("dbo")
        {
        }
 
        public UserSettingConfiguration(string schema) 
        {
            ToTable(schema + ".tUserSetting");
            // Only the identity column is the key, so this mapping does not enforce unique names
            // per user.
            HasKey(x => x.UserSettingId);

            Property(x => x.UserSettingId).HasColumnName(@"kUserSetting").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // kBenutzer is a plain required int here, and no relationship to the user entity is
            // configured.
            Property(x => x.BenutzerId)   .HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Name)         .HasColumnName(@"cName").IsRequired().IsUnicode(true).HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Wert)         .HasColumnName(@"cWert").IsRequired().IsUnicode(true).HasColumnType("nvarchar");
            Property(x => x.Rowversion)   .HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).HasMaxLength(8);

            InitializePartial();
        }
        
        partial void InitializePartial();
    }
}
