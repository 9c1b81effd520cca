/*
 * Gathers the script assets of every registered IVersionableScriptAssetProvider into _items.
 * GetScriptsAsync turns each asset into an instance of the type registered for the requested
 * declaring type and connects it. The cache loads lazily on the first request that finds it empty,
 * and ReloadAsync rebuilds it. Items that fail to connect are skipped silently; failures while
 * creating an item are logged and skipped as well.
 */
using Catel;
using Catel.IoC;
using Common.Logging;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils.Assets;

namespace Torlenex.Utils.VersionedSql
{
    internal sealed class VersionableSqlScriptService : VersionableSqlScriptServiceBase
    {
        #region Fields

        private static readonly ILog logger = LogManager.GetLogger(typeof(VersionableSqlScriptService));

        private readonly IAssetManagementService _assetManagementService;
        /// <summary>
        /// Shared by all calls and all declaring types; nothing here locks it.
        /// </summary>
        private readonly IList<IAssetItem> _items = new List<IAssetItem>();

        #endregion

        #region Constructors

        public VersionableSqlScriptService(IAssetManagementService assetManagementService)
        {
            _assetManagementService = assetManagementService;
        }

        #endregion

        #region Methods

        public override async Task<IReadOnlyCollection<IVersionableScriptItem>> GetScriptsAsync(Type declaringType, DbConnectionStringBuilder connectionString, CancellationToken cancellationToken = default)
        {
            List<IVersionableScriptItem> items = new List<IVersionableScriptItem>();

            // Depends on an earlier RegisterType call; an unregistered type ends in
            // ArgumentException.
            RegistrationInfo providerRegistrations = this.GetServiceLocator().GetRegistrationInfo(declaringType);

            if (providerRegistrations is null)
            {
                throw new ArgumentException($"Für den Type: {declaringType.FullName} wurde nichts Registriert");
            }

            // Runs again on every call for as long as the providers yield no assets.
            if (!_items.Any())
            {
                await ReloadAsync(cancellationToken);
            }

            foreach (IAssetItem item in _items)
            {
                try
                {
                    // Catel's type factory passes the asset and connection string as constructor
                    // arguments and fills the remaining parameters from the service locator. Since
                    // registrations are transient, each asset gets its own instance.
                    IVersionableScriptItem script = (IVersionableScriptItem)this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion(providerRegistrations.ImplementingType, item, connectionString);
                    
                    // Any connect failure, cancellation included, drops the item without a log
                    // entry.
                    try
                    {
                        await script.ConnectAsync(cancellationToken).ConfigureAwait(false);
                        items.Add(script);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    
                }
                catch (Exception ex)
                {
                    // The exception goes to the logger together with its flattened message.
                    logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Laden des ScriptItems. Message: {0}", ex, ex.Flatten());
                }
            }

            return items.AsReadOnly();
        }

        public override async Task ReloadAsync(CancellationToken cancellationToken = default)
        {
            // Cleared before loading, so if a provider fails, the list holds only the assets
            // gathered up to that point.
            _items.Clear();

            IEnumerable<IVersionableScriptAssetProvider> providers = _assetManagementService.GetProviders<IVersionableScriptAssetProvider>();

            foreach (IVersionableScriptAssetProvider item in providers)
            {
                IReadOnlyCollection<IAssetItem> assets = await item.GetAvailableAssetsAsync(cancellationToken);

                foreach (IAssetItem asset in assets)
                {
                    _items.Add(asset);
                }
            }
        }

        #endregion
    }
}
