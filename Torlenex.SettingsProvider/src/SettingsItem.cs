/*
 * Entity for one stored setting: its key columns, a string or binary value, an enabled flag, and
 * timestamps. The version is kept as a System.Version in the unmapped AppVersion and reaches the
 * database only as the ApplicationVersion string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.SettingsProvider.Properties;

namespace Torlenex.SettingsProvider
{
    /// <summary>
    /// Maps to Torlenex.SettingsStore. Columns 0 to 5 of IX_Identifier make the setting key unique,
    /// while SettingScope and version are not part of it.
    /// </summary>
    [Serializable]
    [Table("SettingsStore", Schema = "Torlenex")]
    public class SettingsItem
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        [StringLength(256)]
        [Required]
        [Index("IX_Identifier", 0, IsClustered = false, IsUnique = true)]        
        public string ApplicationName { get; set; }

        [StringLength(512)]
        [Required]
        [Index("IX_Identifier", 1, IsClustered = false, IsUnique = true)]        
        public string Section { get; set; }

        /// <summary>
        /// 0 is user scope and 1 is application scope, as in the DatabaseSettingStore constants.
        /// </summary>
        [Required]
        public byte SettingScope { get; set; }

        [StringLength(256)]
        [Index("IX_Identifier", 3, IsClustered = false, IsUnique = true)]        
        public string Host { get; set; }

        [StringLength(64)]
        [Index("IX_UserIdKey")]
        [Index("IX_Identifier", 4, IsClustered = false, IsUnique = true)]                
        public string UserId { get; set; }

        [StringLength(64)]
        [Index("IX_TenantIdKey")]
        [Index("IX_Identifier", 5, IsClustered = false, IsUnique = true)]
        public string TenantId { get; set; }

        /// <summary>
        /// Position 2 in the index, so the unique key runs ApplicationName, Section, Name, Host,
        /// UserId, TenantId, whatever the declaration order.
        /// </summary>
        [StringLength(512)]
        [Required]
        [Index("IX_Identifier", 2, IsClustered = false, IsUnique = true)]                
        public string Name { get; set; }

        [StringLength(2048)]
        public string Description { get; set; }

        public string StringValue { get; set; }

        public byte[] BinValue { get; set; }

        public bool Enabled { get; set; }

        public DateTime LastUpdate { get; set; }
        
        /// <summary>
        /// The setter parses the text: "1.2.3" becomes Version 1.2.3, while null, blank or
        /// unparsable text gives null, so the getter then returns null as well.
        /// </summary>
        [StringLength(150)]
        public string ApplicationVersion
        {
            get
            {
                return AppVersion?.ToString();
            }
            set
            {
                Version v;

                if (!string.IsNullOrWhiteSpace(value) && Version.TryParse(value, out v))
                {
                    AppVersion = v;
                }
                else
                {
                    AppVersion = null;
                }
            }
        }
                
        [NotMapped]
        public Version AppVersion { get; set; }

        /// <summary>
        /// Read by GetSettingItem and used by Entity Framework as the concurrency check on updates.
        /// </summary>
        [Timestamp]        
        public byte[] RowVersion { get; set; }
    }
}
