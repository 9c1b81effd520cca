/*
 * Maps per-user control settings to dbo.tUserControlSetting by default, keyed by user, control
 * name and top-level control name. The database generates none of the key columns, so callers must
 * supply all three before inserting. The only value the database generates is the rowversion.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class UserControlSettingConfiguration : EntityTypeConfiguration<UserControlSetting>
    {
        public UserControlSettingConfiguration() 
            : this("dbo")
        {
        }
 
        public UserControlSettingConfiguration(string schema) 
        {
            ToTable(schema + ".tUserControlSetting");
            HasKey(x => new { x.BenutzerId, x.Name, x.NameTopLevelControl });

            Property(x => x.BenutzerId)         .HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name)               .HasColumnName(@"cName").IsRequired().IsUnicode(true).HasColumnType("nvarchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.NameTopLevelControl).HasColumnName(@"cNameTopLevelControl").IsRequired().IsUnicode(true).HasColumnType("nvarchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // nSetting is a tinyint, so the stored value must lie between 0 and 255.
            Property(x => x.Setting)            .HasColumnName(@"nSetting").IsRequired().HasColumnType("tinyint");
            // As a row-version token, bRowversion is added to the WHERE clause of updates and
            // deletes. A change made from a stale copy therefore matches no row, and EF reports a
            // concurrency conflict.
            Property(x => x.Rowversion)         .HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).HasMaxLength(8);

            InitializePartial();
        }
        
        partial void InitializePartial();
    }
}
