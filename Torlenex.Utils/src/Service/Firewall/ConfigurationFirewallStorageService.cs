/*
 * Reads firewall rules from the application configuration: the section named by SectionName is
 * cast to FirewallUriConfigMapSection, and its rules are returned as an already completed task.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;

namespace Torlenex.Utils.Service.Firewall
{
    public class ConfigurationFirewallStorageService : FirewallStorageServiceBase
    {
        #region Eigenschaften

        public string SectionName { get; set; } = "Uris";

        #endregion

        #region Methods

        /// <inheritdoc />
        public override Task<IReadOnlyCollection<IFirewallRule>> GetRulesAsync()
        {
            var section = (FirewallUriConfigMapSection)ConfigurationManager.GetSection(SectionName);
            // Entries that do not implement IFirewallRule are dropped by OfType, and ToArray gives
            // the caller its own snapshot.
            return Task.FromResult<IReadOnlyCollection<IFirewallRule>>(section.Rules.OfType<IFirewallRule>().ToArray());
        }

        #endregion
    }
}
