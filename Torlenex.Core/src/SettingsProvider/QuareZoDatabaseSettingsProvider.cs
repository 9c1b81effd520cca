/*
 * Stores settings under a fixed application name instead of the entry assembly's name, and marks
 * every setting system-wide, so values are shared across hosts.
 */
using System.Collections.Specialized;
using System.Configuration;
using System.Security.Permissions;

namespace Torlenex.Core.SettingsProvider
{
    /// <summary>
    ///     Provides a SettingsProvider that stores settings to the database.
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class QuareZoDatabaseSettingsProvider : DatabaseSettingsProvider
    {
        /// <summary>
        /// Constant name; the setter ignores assignments, so every caller shares one application
        /// key.
        /// </summary>
        public override string ApplicationName
        {
            get => "QuareZo3 System";
            set { }
        }

        /// <summary>
        /// Forces a null host for every setting, regardless of its roaming attribute.
        /// </summary>
        public override bool IsSystemWide => true;

        public override void Initialize(string name, NameValueCollection config)
        {
            if (string.IsNullOrEmpty(name))
            {
                name = "QuareZoDatabaseSettingsProvider";
            }

            base.Initialize(name, config);
        }
    }
}
