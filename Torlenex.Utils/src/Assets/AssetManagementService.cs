/*
 * Tracks asset providers by the interface type they are registered under, and can run their
 * initialisation again. RegisterProviderAsync checks the two types and builds the implementing
 * type through Catel's type factory. It then initialises the provider on the given path with the
 * cache reset, records its settings and hands the instance to the provider resolver service.
 * GetProviders reads instances back from that resolver. ReloadAsync walks every registered
 * declaring type and re-initialises each resolved provider in turn with its stored path and
 * subdirectory flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.Reflection;
using Catel.Services;
using Torlenex.Utils.Service;
using System.Globalization;
using Catel.IoC;

namespace Torlenex.Utils.Assets
{
    internal class AssetManagementService : AssetManagementServiceBase
    {
        #region Fields

        /// <summary>
        /// Holds the provider instances. GetProviders and ReloadAsync both query it, so no separate
        /// list of instances is kept here.
        /// </summary>
        private readonly IProviderResolverService _providerResolverService;
        /// <summary>
        /// Maps each declaring type registered so far to the path and subdirectory flag of its
        /// first registration. Its keys decide which types ReloadAsync visits.
        /// </summary>
        private readonly IDictionary<Type, Tuple<string, bool>> _registeredTypes = new Dictionary<Type, Tuple<string, bool>>();
        /// <summary>
        /// Path and subdirectory flag for each provider instance, keyed by the instance.
        /// ReloadAsync prefers these over the declaring type's settings.
        /// </summary>
        private readonly IDictionary<IAssetProvider, Tuple<string, bool>> _providerSettings = new Dictionary<IAssetProvider, Tuple<string, bool>>();
        #endregion Fields

        #region Constructors

        public AssetManagementService(IProviderResolverService providerResolverService)
        {
            _providerResolverService = providerResolverService;
        }
        #endregion Constructors

        #region IAssetProviderService Members

        public override async Task RegisterProviderAsync(string assetStoragePath, Type declaringType, Type implementingType, bool includeSubDirectories = false, CancellationToken cancellationToken = default(CancellationToken))
        {
            Argument.IsNotNull(() => declaringType);
            Argument.IsNotNull(() => implementingType);

            // The declaring type must implement IAssetProvider, and the implementing type must be
            // assignable to it, so the cast to IAssetProvider below cannot fail.
            if (!declaringType.ImplementsInterfaceEx(typeof(IAssetProvider)))
            {
                throw new ArgumentException(String.Format(CultureInfo.CurrentCulture, "Type {0} sollte das Interface {1} implementieren, tut es aber nicht", declaringType.Name, nameof(IAssetProvider)), nameof(declaringType));
            }
            if (!declaringType.IsAssignableFrom(implementingType))
            {
                throw new ArgumentException(String.Format(CultureInfo.CurrentCulture, "Type {0} sollte dem Type {1} zugewiesen werden können", implementingType.Name, declaringType.Name), nameof(implementingType));
            }

            // Catel's type factory creates the instance and supplies the constructor arguments
            // itself, since none are passed here.
            var provider = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion(implementingType);
            var versionScriptAssetProvider = (IAssetProvider)provider;
            // Initialisation runs before anything is recorded or registered, so if it throws, the
            // provider is left out of both dictionaries and the resolver. Passing true resets the
            // cache on first load.
            await versionScriptAssetProvider.InitializeAsync(assetStoragePath, includeSubDirectories, true, cancellationToken);
            // Only the first path and flag stored for a declaring type are kept there. Each
            // provider also keeps its own path and flag, which ReloadAsync uses.
            _providerSettings[versionScriptAssetProvider] = new Tuple<string, bool>(assetStoragePath, includeSubDirectories);
            if (!_registeredTypes.ContainsKey(declaringType))
            {
                _registeredTypes.Add(declaringType, new Tuple<string, bool>(assetStoragePath, includeSubDirectories));
            }
            _providerResolverService.RegisterProviderInstance(declaringType, versionScriptAssetProvider, null);
        }

        public override IEnumerable<IAssetProvider> GetProviders(Type declaringType)
        {
            if (declaringType == null)
            {
                throw new ArgumentNullException(nameof(declaringType));
            }
            if (!declaringType.ImplementsInterfaceEx(typeof(IAssetProvider)))
            {
                throw new ArgumentException(String.Format(CultureInfo.CurrentCulture, "Type {0} sollte das Interface {1} implementieren, tut es aber nicht", declaringType.Name, nameof(IAssetProvider)), nameof(declaringType));
            }

            // OfType drops any resolved instance that is not an IAssetProvider instead of
            // throwing.
            return _providerResolverService.GetProviders(declaringType, null).OfType<IAssetProvider>();
        }

        public override async Task ReloadAsync(bool resetCache = false, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Providers are re-initialised one after another, not in parallel. An exception from
            // one ends the loop, and the providers after it are not reloaded. resetCache is passed
            // on as InitializeAsync's reset flag.
            foreach (var func in _registeredTypes.SelectMany(SelectItems))
            {
                await func(resetCache, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Builds one deferred re-initialisation call for each provider resolved for the declaring
        /// type. The providers are looked up only when ReloadAsync reaches this type. The index
        /// argument comes from the indexed SelectMany overload.
        /// </summary>
        private IEnumerable<Func<bool, CancellationToken, Task>> SelectItems(KeyValuePair<Type, Tuple<string, bool>> item, int index)
        {
            foreach (var provider in GetProviders(item.Key))
            {
                Tuple<string, bool> settings;
                // A provider with no settings of its own falls back to the path and flag recorded
                // for the declaring type.
                if (!_providerSettings.TryGetValue(provider, out settings))
                {
                    settings = item.Value;
                }
                // settings is declared inside the loop, so each lambda captures its own provider
                // and settings, not the last ones seen.
                yield return (x, y) => provider.InitializeAsync(settings.Item1, settings.Item2, x, y);
            }
        }
        #endregion IAssetProviderService Members
    }
}
