/*
 * Central plugin service. It is configured from paths or from the store, after which plugin types
 * are registered, installed and active plugins are listed in full or per type, single plugins are
 * activated or deactivated, and the set is refreshed. Active plugins are initialized with a
 * service locator and application metadata. IsConfigured reports whether configuration has taken
 * place. Failures can be read back as IPluginError entries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.Reflection;
using Catel.Services;
using Common.Logging;
using Torlenex.Utils.Service;

namespace Torlenex.Utils.PluginSystem
{
    public interface IPluginService : IService, IDisposable
    {
        bool IsConfigured { get; }

        bool SupportsPluginStorage { get; }

        System.Threading.Tasks.Task<bool> ActivatePlugin(IPluginMetaData plugin, CancellationToken cancellationToken);

        /// <summary>
        /// Takes whether to include the base path, whether newly found plugins are enabled
        /// automatically, and any number of search paths.
        /// </summary>
        Task Configure(bool inclBasePath, bool autoEnableNewPlugins, CancellationToken cancellationToken, params string[] paths);

        Task ConfigureFromStore(CancellationToken cancellationToken);

        Task<bool> DeactivatePlugin(IPluginMetaData plugin, CancellationToken cancellationToken);

        IEnumerable<IPluginToken<TPluginType>> GetActivePlugins<TPluginType>() where TPluginType : class, IBasePlugin;

        IEnumerable<IPluginToken> GetActivePlugins();

        IEnumerable<IPluginMetaData> GetInstalledPlugins<TPluginType>() where TPluginType : class, IBasePlugin;

        IEnumerable<IPluginMetaData> GetInstalledPlugins();

        IEnumerable<IPluginError> GetPluginErrors();

        System.Threading.Tasks.Task InitializeActivePlugins(IServiceLocator serviceLocator, IApplicationMetaData metaData, CancellationToken cancellationToken);

        System.Threading.Tasks.Task Refresh(CancellationToken cancellationToken);

        bool RegisterPluginType<TPluginType>() where TPluginType : class, IBasePlugin;

        /// <summary>
        /// Runs the given initializer on a plugin instance and passes the cancellation token
        /// through. The instance comes either from a token or from plugin information plus the
        /// instance.
        /// </summary>
        Task SafeInitializePlugin<TPluginType>(IPluginToken<TPluginType> plugin, Func<TPluginType, CancellationToken, Task> pluginInitializerFunc, CancellationToken cancellationToken) where TPluginType : class, IBasePlugin;

        Task SafeInitializePlugin<TPluginType>(IPluginInformation information, TPluginType pluginInstance, Func<TPluginType, CancellationToken, Task> pluginInitializerFunc, CancellationToken cancellationToken) where TPluginType : class, IBasePlugin;
    }
}
