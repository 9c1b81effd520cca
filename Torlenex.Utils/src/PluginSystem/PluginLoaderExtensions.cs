/*
 * Wraps the synchronous load methods of an IPluginLoader in Task.Run, so callers can await plugin
 * loading without blocking their own thread.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;

namespace Torlenex.Utils.PluginSystem
{
    /// <exclude />
    public static class PluginLoaderExtensions
    {
        public static async Task<IPluginToken> LoadAsync([NotNull] this IPluginLoader pluginLoader, [NotNull] IPluginMetaData metaData,
            CancellationToken cancellationToken = default)
        {
            if (pluginLoader == null) throw new ArgumentNullException(nameof(pluginLoader));
            if (metaData == null) throw new ArgumentNullException(nameof(metaData));

            // The token cancels the work only if it fires before Task.Run starts the delegate; a
            // Load that is already running finishes. ConfigureAwait(false) keeps the continuation
            // off the caller's synchronization context.
            return await Task.Run(() => pluginLoader.Load(metaData), cancellationToken).ConfigureAwait(false);
        }

        public static async Task<IPluginToken<TPluginType>> LoadAsync<TPluginType>(
            [NotNull] this IPluginLoader pluginLoader, [NotNull] IPluginMetaData metaData,
            CancellationToken cancellationToken = default) where TPluginType : class, IBasePlugin
        {
            if (pluginLoader == null) throw new ArgumentNullException(nameof(pluginLoader));
            if (metaData == null) throw new ArgumentNullException(nameof(metaData));

            // Same as the untyped overload, but it calls the typed Load, so the resulting token
            // exposes the requested plugin type.
            return await Task.Run(() => pluginLoader.Load<TPluginType>(metaData), cancellationToken)
                .ConfigureAwait(false);
        }
    }
}
