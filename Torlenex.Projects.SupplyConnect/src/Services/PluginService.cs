/*
 * Discovers supply-connector plugins through the MEF module service, checks the license of each
 * licensable one, and caches the results per plugin type for fifteen minutes. GetPlugins looks up
 * the cache by the requested type, calls FetchPlugins on a miss, and narrows the stored base-typed
 * entries back to that type. Initialize fills the cache for source and processing plugins on a
 * background task, and ReInitialize empties it first. Each licensable plugin gets a usage object
 * that calls back into GetLicensed, GetUsed and GetMaxProducts, which read license features and
 * count database rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Catel.Caching;
using Catel.Caching.Policies;
using Catel.IoC;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Core.License;
using Torlenex.Core.License.Exceptions;
using Torlenex.JTLWawi.Services;
using Torlenex.Licensing.Core;
using Torlenex.Licensing.Core.Validation;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Storage;
using Torlenex.Utils.Linq;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.SupplyConnect.Services
{
    /// <inheritdoc/>
    internal class PluginService : ServiceBase, IPluginService
    {
        #region Fields

        private readonly ILoginManager _loginManager;
        private readonly IMefModuleService _mefModuleService;
        /// <summary>
        /// Keyed by the requested plugin interface type, with values held as base-typed information
        /// so one storage serves every TPlugin.
        /// </summary>
        private readonly ICacheStorage<Type, IEnumerable<IPluginInformation<ISupplyConnectorBasePlugin>>> _cacheStorage = new CacheStorage<Type, IEnumerable<IPluginInformation<ISupplyConnectorBasePlugin>>>(() => ExpirationPolicy.Duration(TimeSpan.FromMinutes(15)));

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginService"/> class.
        /// </summary>
        /// <param name="mefModuleService">The mef module service.</param>
        /// <param name="loginManager">The login manager.</param>
        public PluginService([NotNull]IMefModuleService mefModuleService, [NotNull]ILoginManager loginManager)
        {
            if (mefModuleService is null) {
                throw new ArgumentNullException(nameof(mefModuleService));
            }

            if (loginManager is null) {
                throw new ArgumentNullException(nameof(loginManager));
            }

            _mefModuleService = mefModuleService;
            _loginManager = loginManager;
        }

        #endregion Constructors

        #region Methods

        /// <inheritdoc/>
        public IEnumerable<IPluginInformation<TPlugin>> GetPlugins<TPlugin>() where TPlugin : ISupplyConnectorBasePlugin
        {
            // OfType keeps only the stored entries that implement the requested generic interface.
            return _cacheStorage.GetFromCacheOrFetch(typeof(TPlugin), FetchPlugins<TPlugin>).OfType<IPluginInformation<TPlugin>>();
        }

        /// <inheritdoc/>
        public Task Initialize()
        {
            return Task.Run(() =>
            {
                // Each call fills the cache entry for its type, so later GetPlugins calls for
                // these two types are served from the cache.
                GetPlugins<ISupplyConnectorSourcePlugin>().ToArray();
                GetPlugins<ISupplyConnectorProcessingPlugin>().ToArray();
            });
        }

        /// <inheritdoc/>
        public Task ReInitialize()
        {
            // Clearing first makes Initialize read the exports and look up the licenses again
            // instead of reusing cached entries.
            _cacheStorage.Clear();
            return Initialize();
        }

        private IEnumerable<IPluginInformation<ISupplyConnectorBasePlugin>> FetchPlugins<TPlugin>() where TPlugin : ISupplyConnectorBasePlugin
        {
            var availablePlugins = _mefModuleService.GetExports<TPlugin>();
            IList<IPluginInformation<TPlugin>> informations = new List<IPluginInformation<TPlugin>>();
            foreach (var availablePlugin in availablePlugins) {
                // Any failure for one export is caught here, so the remaining plugins are still
                // listed.
                try {
                    var pluginValidationMessages = new List<string>();
                    var plugin = availablePlugin.Value;
                    var isLicensed = true;

                    License? license = null;
                    if (plugin is ILicensable vendorSourcePlugin)
                    {
                        // An invalid ProductId makes Guid.Parse throw, which the outer catch turns
                        // into an unlicensed error entry.
                        var guid = Guid.Parse(plugin.LicenseToken.ProductId);

                        try
                        {
                            // A null result means no license was found, while a
                            // LicenseValidationException means validation failed and its failure
                            // messages are kept.
                            license = LicenseHelper.FindLicense(guid, plugin.LicenseToken.PublicKey);
                            if (license is null)
                            {
                                isLicensed = false;
                                pluginValidationMessages.Add("Keine Lizenz gefunden");
                            }
                        }
                        catch (LicenseValidationException e)
                        {
                            pluginValidationMessages.AddRange(e.Failures.Select(x => x.Message));
                            isLicensed = false;
                        }

                        // The license may be null here; the three methods below are passed as
                        // callbacks that compute the licensed, used and maximum counts.
                        informations.Add(new PluginInformation<TPlugin>(plugin, isLicensed, pluginValidationMessages.ToArray(), new LicenseUsage<TPlugin>(license, plugin, GetLicensed, GetUsed, GetMaxProducts)));
                    }
                    else {
                        // Plugins that do not implement ILicensable count as licensed and carry no
                        // messages.
                        informations.Add(new PluginInformation<TPlugin>(plugin, true, pluginValidationMessages.ToArray()));
                    }
                }
                catch(Exception ex){

                    var aggregateException = ex as AggregateException;
                    var errorMessages = new List<string>();
                    if (aggregateException is not null) {

                        // Flattening gives each nested failure of an aggregate its own message;
                        // other exceptions go through FlattenInnerExceptions.
                        foreach (var flatErrors in aggregateException.Flatten().InnerExceptions) {
                            errorMessages.Add(flatErrors.Message);
                        }
                    }
                    else {
                        errorMessages.AddRange(ex.FlattenInnerExceptions().Select(x => x.Message));
                    }

                    // The entry has no plugin instance, only the error messages, so the failure
                    // still shows up in the list.
                    informations.Add(new PluginInformation<TPlugin>(default, false, errorMessages.ToArray()));
                }
            }

            return informations.OfType<IPluginInformation<ISupplyConnectorBasePlugin>>();
        }

        private int? GetMaxProducts<TPlugin>(License? arg1, TPlugin arg2) where TPlugin : ISupplyConnectorBasePlugin
        {
            // Only trial licenses have a cap; a null or non-trial license returns null. A trial
            // without the feature gets 50, and a value that does not parse gives 0.
            if (arg1?.IsTrial != true) return null;

            if (!arg1.ProductFeatures.Contains("MaxProducts"))
                return 50;

            var s = arg1.ProductFeatures.Get("MaxProducts");
            int.TryParse(s, out var result);
            return result;
        }

        private int GetUsed<TPlugin>(License? arg1, TPlugin arg2) where TPlugin : ISupplyConnectorBasePlugin
        {
            // Returns -1 when no one is logged in, since there is no database to count in.
            if (!_loginManager.IsLogtin) return -1;


            // The context is resolved on every call and disposed when the method returns.
            using var db = this.GetDependencyResolver().Resolve<IScContextFactory>().Create();

            // Processing plugins are counted per distinct vendor: vendor A with two matching rows
            // and vendor B with one give 2. Source plugins count vendors whose source plugin id
            // matches, and any other plugin type gives -1.
            var usedCount = arg2 switch
            {
                ISupplyConnectorSourcePlugin => db.Vendors.Count(x => x.VendorSourcePluginId == arg2.Identity),
                ISupplyConnectorProcessingPlugin => (db.Plugins.Join(db.Vendors, t => t.SupplierId, s => s.Id, (t, s) => new { t, s })
                        .Where(joined => joined.t.PluginId == arg2.Identity) 
                        .GroupBy(joined => joined.s.Id, joined => joined.s)
                        .Select(grp => grp)
                        .Count()),
                _ => -1,
            };

            return usedCount;
        }

        private int GetLicensed<TPlugin>(License? arg1, TPlugin arg2) where TPlugin : ISupplyConnectorBasePlugin
        {
            // Gives 0 without a license or without the Suppliers feature, and also 0 when the
            // value does not parse, because TryParse leaves the result at 0.
            if (arg1 is null) return 0;
            if (!arg1.ProductFeatures.Contains("Suppliers")) return 0;

            var s = arg1.ProductFeatures.Get("Suppliers");
            Int32.TryParse(s, out var result);
            return result;
        }

        #endregion Methods
    }
}
