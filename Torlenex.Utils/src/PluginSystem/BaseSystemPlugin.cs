using Catel.IoC;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Basisklasse der SystemPlugins
    /// </summary>
    /// <seealso cref="Torlenex.Utils.PluginSystem.BasePlugin" />
    public abstract class BaseSystemPlugin : BasePlugin, ISystemBasePlugin
    {
        /// <summary>
        /// Separate from the helper in BasePlugin, so the guards of the two classes do not affect
        /// each other.
        /// </summary>
        private readonly DeprecationContextHelper _deprecationContextHelper = new DeprecationContextHelper();

        /// <summary>
        /// Gets a value indicating whether this instance is a system plugin.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is system plugin; otherwise, <c>false</c>.
        /// </value>
        public override bool IsSystemPlugin => true;

        /// <summary>
        /// Initializes the plugin.
        /// </summary>
        /// <param name="serviceLocator">The service locator.</param>
        /// <param name="pluginContainer">The plugin container.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        public Task InitializePlugin(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            // Both public entry points share one path, so subclasses override only
            // InitializePluginInternalAsync.
            return InitializePluginInternalAsync(serviceLocator, pluginContainer, cancellationToken);
        }

        /// <summary>
        /// Initializes the plugin.
        /// </summary>
        /// <param name="serviceLocator">The service locator.</param>
        /// <param name="pluginContainer">The plugin container.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        public Task InitializePluginAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            return InitializePluginInternalAsync(serviceLocator, pluginContainer, cancellationToken);
        }

        /// <summary>
        /// Initializes the plugin internal.
        /// </summary>
        /// <param name="serviceLocator">The service locator.</param>
        /// <param name="pluginContainer">The plugin container.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        protected virtual async Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            // The obsolete and new internal methods call each other; the guard ends the loop when
            // neither is overridden. The key "Shutdown" is the same as the one BasePlugin uses in
            // its own helper.
            await _deprecationContextHelper.ExecuteRecursionSafeAsync("Shutdown", async () => await InitializePluginInternal(serviceLocator, pluginContainer, cancellationToken).ConfigureAwait(false));
        }

        /// <summary>
        /// Initializes the plugin internal.
        /// </summary>
        /// <param name="serviceLocator">The service locator.</param>
        /// <param name="pluginContainer">The plugin container.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        [Obsolete("Use `InitializePluginInternalAsync` instead. Will be removed in version 3.0.0.", false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected virtual async Task InitializePluginInternal(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            // Overrides of this obsolete method are still reached through the new one while it
            // exists.
            await _deprecationContextHelper.ExecuteRecursionSafeAsync("Shutdown", async () => await InitializePluginInternalAsync(serviceLocator, pluginContainer, cancellationToken).ConfigureAwait(false));
        }
    }
}
