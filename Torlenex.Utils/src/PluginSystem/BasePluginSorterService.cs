using System.Collections.Generic;
using Catel.Services;
using JetBrains.Annotations;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Base implementation for a plugin sorting service.
    /// </summary>
    public abstract class BasePluginSorterService : ServiceBase, IPluginSorterService
    {
        /// <summary>
        /// Sortiert die übergebenen Plugins so, dassie in der richtigen Reinfolge geladen werden können.
        /// </summary>
        /// <typeparam name="TPlugin">The type of the plugin.</typeparam>
        /// <param name="corePlugins">The core plugins.</param>
        /// <param name="errors">The errors which are encountered</param>
        public abstract IEnumerable<TPlugin> SortPlugins<TPlugin>([NotNull] IEnumerable<TPlugin> corePlugins,
            [NotNull] IDictionary<TPlugin, IList<string>> errors) where TPlugin : IBasePlugin;

    }
}
