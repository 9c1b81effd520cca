/*
 * Base contract for system plugins. Initialization receives the service locator, the plugin
 * container and a cancellation token, and is offered both as InitializePlugin and as
 * InitializePluginAsync, each returning a Task.
 */
using Catel.IoC;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Utils.PluginSystem
{
    public interface ISystemBasePlugin : IBasePlugin
    {

        Task InitializePlugin(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken);

        Task InitializePluginAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken);
    }
}
