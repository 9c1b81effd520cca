/*
 * Orders plugins and fills the caller-supplied errors dictionary with a list of messages per
 * plugin.
 */
using System.Collections.Generic;
using Catel.Services;
using JetBrains.Annotations;

namespace Torlenex.Utils.PluginSystem
{
    public interface IPluginSorterService : IService
    {
        IEnumerable<TPlugin> SortPlugins<TPlugin>([NotNull] IEnumerable<TPlugin> corePlugins, [NotNull] IDictionary<TPlugin, IList<string>> errors) where TPlugin : IBasePlugin;
    }
}
