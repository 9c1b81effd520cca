/*
 * Exposes a settable reload request, an incompatibility flag and the container's
 * IApplicationContext.
 */
using System.ComponentModel.Composition.Hosting;
using JetBrains.Annotations;
using Torlenex.Utils.PluginSystem;


namespace Torlenex.Core.Plugin
{
    public interface ICorePluginContainer
    {
        bool RequireContainerReload { get; set; }
        bool IsIncompatible { get; }
        IApplicationContext ApplicationContext { get; }
    }
}
