using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using JetBrains.Annotations;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Base Klasse für eine Plugin Resolver Implementierung     
    /// </summary>
    public abstract class PluginResolverBase : ServiceBase, IPluginResolver
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pluginCache"> Ein <see cref="IPluginCache"/> </param>
        public PluginResolverBase([NotNull] IPluginCache pluginCache)
        {
            // A cache is required because UsedPluginCache reads its Name and subclasses resolve
            // through it.
            if (pluginCache == null) throw new ArgumentNullException(nameof(pluginCache));

            PluginCache = pluginCache;
        }

        /// <summary>
        /// Gets the plugin cache.
        /// </summary>
        /// <value>
        /// Der Plugin Cache welche für die Herstellung eines Lösungsvorschlags verwendet wird.
        /// </value>
        [NotNull]
        protected IPluginCache PluginCache { get; }

        /// <summary>
        /// Gets the used plugin cache.
        /// </summary>
        public virtual string UsedPluginCache => PluginCache.Name;

        #region IPluginResolver Member

        /// <summary>
        /// Acquires the plugin scope, preventing updates if shared.
        /// </summary>
        /// <param name="cancellationToken"> The cancellation token. </param>
        /// <returns>Token welches das Scope wieder aufhebt</returns>
        public abstract Task<IDisposable> AcquirePluginMetadataScopeAsync(CancellationToken cancellationToken = default(CancellationToken));


        /// <summary>
        /// Gets the known plugins.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A list of all known plugins.</returns>
        public abstract Task<IReadOnlyCollection<IPluginMetaData>> GetKnownPluginsAsync(CancellationToken cancellationToken = default(CancellationToken));


        /// <summary>
        /// Refreshes the plugins from source (e.g. file loading).
        /// </summary>
        /// <param name="forceUpdate">Gibt an ob der gemeinsame Zugriff auf den Cache ignoriert werden soll.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Synchron</returns>
        public abstract Task RefreshAsync(bool forceUpdate = false, CancellationToken cancellationToken = default(CancellationToken));

        
        /// <summary>
        /// Resolves a file for the plugins.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Resolved plugins within the given file.</returns>
        public abstract Task<IReadOnlyCollection<IPluginMetaData>> ResolvePluginsAsync(string file, CancellationToken cancellationToken = default(CancellationToken));

        #endregion
    }
}
