using System.Collections.Generic;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Utils.ProgressReporting;
using Torlenex.Utils.Service.Firewall;

namespace Torlenex.Utils.Service
{
    /// <summary>
    /// Base for firewall services covering rules and zone security levels.
    /// </summary>
    public abstract class FirewallServiceBase : ServiceBase, IFirewallService
    {
        #region Methoden

        /// <summary>
        /// https defaults to true when a site is added to a zone.
        /// </summary>
        public abstract bool AddSiteToZone(string entry, ZoneType zoneType, bool https = true);

        /// <summary>
        /// Timeout defaults to 5000. The progress callback for the timeout is optional.
        /// </summary>
        public abstract Task<bool> CheckRuleAsync(IFirewallRule rule, int timeout = 5000,
            ProgressChange progressChangedTimeOut = null);

        public abstract void CreateRule(IFirewallRule rule);

        /// <summary>
        /// Methode setzt das Sicherheitslevel für die angegebene Zone. Wenn nichts gesetzt wird,
        /// wird das Level nicht geändert.
        /// </summary>
        /// <param name="zoneType">Die Zone die verändert werden soll.</param>
        /// <param name="zoneLevel">Das Sicherheitslevel. Wenn keines gewählt wird, bleibt das bisherige.</param>
        /// <returns>true wenn alles gewünschte verändert werden konnte.</returns>
        public abstract bool SetZoneToLevel(ZoneType zoneType, ZoneLevel zoneLevel);

        #endregion
    }

    /// <summary>
    /// Base for sources of stored firewall rules, returned as a read-only collection.
    /// </summary>
    public abstract class FirewallStorageServiceBase : ServiceBase, IFirewallStorageService
    {
        #region Methoden

        public abstract Task<IReadOnlyCollection<IFirewallRule>> GetRulesAsync();

        #endregion
    }
}
