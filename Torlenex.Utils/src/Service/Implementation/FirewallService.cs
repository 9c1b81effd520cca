/*
 * Implements the firewall base service with three separate jobs. It writes Internet security zone
 * values under the current user's registry hive, probes a rule's host and port over TCP with a
 * timeout, and adds an outbound allow rule by running netsh. The two registry methods share one
 * key prefix and report any failure as false, while CreateRule throws for a null rule or a
 * non-Windows platform. Nothing is cached between calls.
 */
using System;
using System.Net.Sockets;
using System.Threading.Tasks;
using Microsoft.Win32;
using Torlenex.Utils.ProgressReporting;
using Torlenex.Utils.Service.Firewall;

namespace Torlenex.Utils.Service.Implementation
{
    /// <summary>
    /// Checks whether a rule's host and port can be reached and maintains the Windows Internet
    /// security zones of the current user (registry). Off Windows the zone settings are refused.
    /// </summary>
    public class FirewallService : FirewallServiceBase
    {
        /// <summary>
        /// Prefix under HKEY_CURRENT_USER: domain-to-zone mappings go below ZoneMap\Domains, and
        /// zone levels go below Zones.
        /// </summary>
        private const string InternetSettingsKey = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";

        /// <summary>
        /// True only for the NT platform family; for every other PlatformID the registry methods
        /// return false and CreateRule throws.
        /// </summary>
        private static bool IsWindows => System.Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>
        /// Creates or opens ZoneMap\Domains\{entry} and stores the zone's number as a DWORD named
        /// "https" or "http". Example: entry "example.org" with https true sets the value "https"
        /// under ZoneMap\Domains\example.org. Blank entries, other platforms and registry errors
        /// return false.
        /// </summary>
        public override bool AddSiteToZone(string entry, ZoneType zoneType, bool https = true)
        {
            if (!IsWindows || string.IsNullOrWhiteSpace(entry))
            {
                return false;
            }

            try
            {
                using (var key = Registry.CurrentUser.CreateSubKey($@"{InternetSettingsKey}\ZoneMap\Domains\{entry}"))
                {
                    key.SetValue(https ? "https" : "http", (int)zoneType, RegistryValueKind.DWord);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens a TCP connection to the rule's host and port. When it does not answer within
        /// <paramref name="timeout"/> milliseconds, the callback hears the elapsed time of the timeout.
        /// </summary>
        public override async Task<bool> CheckRuleAsync(IFirewallRule rule, int timeout = 5000, ProgressChange progressChangedTimeOut = null)
        {
            if (rule == null)
            {
                throw new ArgumentNullException(nameof(rule));
            }

            var host = Uri.TryCreate(rule.Uri, UriKind.Absolute, out var uri) ? uri.Host : rule.Uri;
            using (var client = new TcpClient())
            {
                var connect = client.ConnectAsync(host, rule.Port);
                // Races the connection against a delay; WhenAny returns whichever task finishes
                // first and does not throw when the connection fails.
                var finished = await Task.WhenAny(connect, Task.Delay(timeout)).ConfigureAwait(false);
                if (finished != connect)
                {
                    // On timeout, both callback arguments are the timeout in milliseconds.
                    progressChangedTimeOut?.Invoke(timeout, timeout);
                    return false;
                }

                // The connect task has finished here; a refused connection or a failed name lookup
                // shows as IsFaulted and becomes false, because the task is never awaited and so
                // does not throw.
                return !connect.IsFaulted && client.Connected;
            }
        }

        public override void CreateRule(IFirewallRule rule)
        {
            if (rule == null)
            {
                throw new ArgumentNullException(nameof(rule));
            }

            if (!IsWindows)
            {
                throw new PlatformNotSupportedException("Firewall rules can only be created on Windows");
            }

            // Builds an outbound allow rule from the rule's name, protocol and port.
            var arguments = $"advfirewall firewall add rule name=\"{rule.Name}\" dir=out action=allow protocol={rule.Protocol} remoteport={rule.Port}";
            // Runs netsh directly without a window and blocks until it exits; Process.Start can
            // return null, which is why the null-conditional call is used.
            using (var process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("netsh", arguments) { UseShellExecute = false, CreateNoWindow = true }))
            {
                process?.WaitForExit();
            }
        }

        public override bool SetZoneToLevel(ZoneType zoneType, ZoneLevel zoneLevel)
        {
            if (!IsWindows)
            {
                return false;
            }

            try
            {
                // The zone's numeric value names the subkey, and the level is stored there as the
                // DWORD CurrentLevel; registry errors become false.
                using (var key = Registry.CurrentUser.CreateSubKey($@"{InternetSettingsKey}\Zones\{(int)zoneType}"))
                {
                    key.SetValue("CurrentLevel", (int)zoneLevel, RegistryValueKind.DWord);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
