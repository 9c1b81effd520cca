/*
 * Maps UserSetting onto tUserSetting, schema dbo by default, with the same shape as the layout
 * map: identity key, user id, name, value and row version. Each setting is a name and value pair
 * held per user.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    
    public class UserSettingConfiguration : EntityTypeConfiguration<UserSetting>
    {
        public UserSettingConfiguration() : this("dbo") {}
        
        public UserSettingConfiguration(string schema)
        {
            ToTable(schema + ".tUserSetting");
            // Because only the identity column is the key, nothing in this map stops several
            // settings from sharing a user and a name.
            this.HasKey(x => x.UserSettingId);
            
            // Properties
            this.Property(x => x.UserSettingId)
                .HasColumnName(@"kUserSetting")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            
            // Required user id, stored as a plain int with no navigation configured.
            this.Property(x => x.BenutzerId)
                .HasColumnName(@"kBenutzer")
                .IsRequired()
                .HasColumnType("int");
            
            this.Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            // The value is required varchar with no length set here.
            this.Property(x => x.Wert)
                .HasColumnName(@"cWert")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar");
            
            // Concurrency token: a change by another writer since loading makes SaveChanges fail
            // instead of overwriting that change.
            this.Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
