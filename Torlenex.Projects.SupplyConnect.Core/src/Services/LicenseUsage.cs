/*
 * Exposes license usage figures for one plugin. Each property read calls the matching delegate
 * with the stored license and plugin, so every value is recomputed on each read rather than
 * cached.
 */
using Torlenex.Licensing.Core;
using JetBrains.Annotations;
using System;
using Torlenex.Projects.SupplyConnect.Plugins;

namespace Torlenex.Projects.SupplyConnect.Services
{
    [PublicAPI]
    public class LicenseUsage<TPlugin> : ILicenseUsage
        where TPlugin : ISupplyConnectorBasePlugin
    {
        private readonly Func<License, TPlugin, int> _licensedSuppliers;
        private readonly TPlugin _plugin;
        private readonly Func<License, TPlugin, int> _usedSuppliers;
        /// <summary>
        /// May be null; in that case MaxProducts returns null without invoking anything.
        /// </summary>
        private readonly Func<License, TPlugin, int?> _maxProducts;

        /// <summary>
        /// The constructor is internal, so instances can only be created within this assembly.
        /// </summary>
        internal LicenseUsage(
            [NotNull] License license, 
            [NotNull] TPlugin plugin,
            Func<License, TPlugin, int> licensedSuppliers,
            Func<License, TPlugin, int> usedSuppliers,
            Func<License, TPlugin, int?> maxProducts)
        {
            License = license;
            _plugin = plugin;
            _licensedSuppliers = licensedSuppliers;
            _usedSuppliers = usedSuppliers;
            _maxProducts = maxProducts;
        }

        /// <inheritdoc />
        public License License { get; }
        /// <inheritdoc />
        public int LicensedSuppliers => _licensedSuppliers(this.License, _plugin);
        /// <inheritdoc />
        public int UsedSuppliers => _usedSuppliers(this.License, _plugin);
        /// <inheritdoc />
        public int? MaxProducts => _maxProducts?.Invoke(this.License, _plugin);
    }
}
