using Common.Logging;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Principal;

namespace Torlenex.Core
{
    /// <summary>
    /// Start-up checks shared by the service host and the desktop program.
    /// </summary>
    public static class Helper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Helper));

        private const string NetFrameworkSetupKey = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\";

        /// <summary>
        /// The program's own assemblies (those loaded named Torlenex.* or QuareZo*) must carry the
        /// same public key token as this assembly; a differing one means a foreign or altered file.
        /// </summary>
        public static bool CheckAndCorrectStrongName()
        {
            var ownToken = typeof(Helper).Assembly.GetName().GetPublicKeyToken() ?? new byte[0];
            var foreign = AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetName())
                .Where(n => n.Name.StartsWith("Torlenex.", StringComparison.OrdinalIgnoreCase) || n.Name.StartsWith("QuareZo", StringComparison.OrdinalIgnoreCase))
                .Where(n => !(n.GetPublicKeyToken() ?? new byte[0]).SequenceEqual(ownToken))
                .ToList();
            foreach (var name in foreign)
            {
                log.ErrorFormat("Die Assembly {0} hat einen abweichenden starken Namen.", name.FullName);
            }
            return foreign.Count == 0;
        }

        /// <summary>
        /// Reads the release number of the installed .NET Framework 4.x from the registry; a missing key counts as
        /// too old.
        /// </summary>
        public static bool CheckInstalledDotNetVersionHigherOrEqual(FrameworkVersion version)
        {
            using (var hive = RegistryHelper.GetRegistryHive(RegistryHive.LocalMachine))
            {
                var release = hive.GetSubValue(NetFrameworkSetupKey, "Release", 0);
                log.DebugFormat("Installierte .Net Release {0}, benötigt {1}", release, (int)version);
                return release >= (int)version;
            }
        }

        public static bool IsUserAdministrator()
        {
            try
            {
                using (var identity = WindowsIdentity.GetCurrent())
                {
                    return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
                }
            }
            catch (Exception ex)
            {
                log.Warn("Die Administratorrechte konnten nicht ermittelt werden.", ex);
                return false;
            }
        }

        /// <summary>
        /// The characteristics (Merkmale) of the given products: each name once, in first-seen order,
        /// with the distinct values the products give it.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, IEnumerable<string>>> CreateMerkmalTreeNew(IEnumerable<Store.Model.SalesProduct> products)
        {
            var tree = new Dictionary<string, List<string>>();
            var order = new List<string>();
            foreach (var chararistic in products.Where(x => x != null).SelectMany(x => x.ProductChararistics))
            {
                if (!tree.TryGetValue(chararistic.Key, out var values))
                {
                    tree.Add(chararistic.Key, values = new List<string>());
                    order.Add(chararistic.Key);
                }

                values.AddRange(chararistic.Value.Where(x => !values.Contains(x)));
            }

            return order.Select(x => new KeyValuePair<string, IEnumerable<string>>(x, tree[x])).ToArray();
        }
    }
}
