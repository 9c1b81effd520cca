using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using Torlenex.Utils.PluginSystem;


namespace Torlenex.Core.Plugin
{
    /// <summary>
    /// Plugins loaded at core start-up, initialized in InitPriority order.
    /// </summary>
    public interface ICorePlugin : ISystemBasePlugin
    {
        /// <summary>
        /// Higher number means later in Initialization Order. CorePlugins with same priority get initialized in a random order.
        /// </summary>
        byte InitPriority { get; }
    }
}
