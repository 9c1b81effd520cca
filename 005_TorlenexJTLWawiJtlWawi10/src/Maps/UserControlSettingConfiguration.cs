/*
 * Maps UserControlSetting onto tUserControlSetting, schema dbo by default, with one row per user,
 * control name and top-level control name. The caller must supply all three key values, because
 * none is generated. The row version column lets EF detect concurrent changes.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    
    public class UserControlSettingConfiguration : EntityTypeConfiguration<UserControlSetting>
    {
        public UserControlSettingConfiguration() : this("dbo") {}
        
        public UserControlSettingConfiguration(string schema)
        {
            ToTable(schema + ".tUserControlSetting");
            // Example: one user with the same control name under two different top-level controls
            // gets two separate rows.
            this.HasKey(x => new {
                x.BenutzerId,
                x.Name,
                x.NameTopLevelControl
            });
            
            // Properties
            this.Property(x => x.BenutzerId)
                .HasColumnName(@"kBenutzer")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            
            this.Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            
            this.Property(x => x.NameTopLevelControl)
                .HasColumnName(@"cNameTopLevelControl")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            
            // Stored as tinyint, so values run from 0 to 255.
            this.Property(x => x.Setting)
                .HasColumnName(@"nSetting")
                .IsRequired()
                .HasColumnType("tinyint");
            
            // As a row version, the column goes into the WHERE clause of updates and deletes. If
            // another writer changed the row first, nothing matches and SaveChanges throws a
            // concurrency exception. Because it is computed, EF reads the new value back after
            // each insert and update.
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
