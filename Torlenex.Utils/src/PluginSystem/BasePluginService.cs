/*
 * Abstract plugin manager base. Derived services implement activation, discovery and
 * initialization, and this class supplies lazy configuration and plugin-file discovery. Members
 * that need configuration call CheckIsInitialized or CheckIsInitializedAsync first. If the service
 * is not yet configured and the dependency resolver can resolve an IMefConfiguration, those checks
 * run Configure with that store's flags and search paths; otherwise they throw
 * NotInitializeException. InitializeFiles turns a base-path flag and a list of relative paths into
 * the files to scan, and expands a path ending in an asterisk to its whole folder tree.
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
    /// <summary>
    /// Basis Plugin Verwaltung
    /// Further information to <c>IPluginService</c>
    /// </summary>
    /// <seealso cref="IPluginService" />
    public abstract class BasePluginService : DisposableServiceBase, IPluginService
    {
        /// <summary>
        /// Set by derived classes. Both initialization checks read it to choose between doing
        /// nothing, configuring from IMefConfiguration, or throwing.
        /// </summary>
        public bool IsConfigured { get; protected set; }

        /// <summary>
        /// Gets whether an <see cref="IMefConfiguration"/> can be resolved.
        /// </summary>
        protected bool UseConfiguration => this.GetDependencyResolver().CanResolve<IMefConfiguration>();

        /// <summary>
        /// Context supports plugin storage
        /// </summary>
        public virtual bool SupportsPluginStorage { get; protected set; }


        public abstract System.Threading.Tasks.Task<bool> ActivatePlugin(IPluginMetaData plugin, CancellationToken cancellationToken);
        /// <summary>
        /// InitWithConfiguration calls this with the include-base-path flag, the auto-enable flag
        /// and the search paths taken from IMefConfiguration.
        /// </summary>
        public abstract Task Configure(bool inclBasePath, bool autoEnableNewPlugins, CancellationToken cancellationToken, params string[] paths);
        public abstract Task ConfigureFromStore(CancellationToken cancellationToken);
        public abstract Task<bool> DeactivatePlugin(IPluginMetaData plugin, CancellationToken cancellationToken);
        public abstract IEnumerable<IPluginToken<TPluginType>> GetActivePlugins<TPluginType>() where TPluginType : class, IBasePlugin;
        public abstract IEnumerable<IPluginToken> GetActivePlugins();
        public abstract IEnumerable<IPluginMetaData> GetInstalledPlugins<TPluginType>() where TPluginType : class, IBasePlugin;
        public abstract IEnumerable<IPluginMetaData> GetInstalledPlugins();
        public abstract IEnumerable<IPluginError> GetPluginErrors();
        public abstract System.Threading.Tasks.Task InitializeActivePlugins(IServiceLocator serviceLocator, IApplicationMetaData metaData, CancellationToken cancellationToken);
        public abstract System.Threading.Tasks.Task Refresh(CancellationToken cancellationToken);
        public abstract bool RegisterPluginType<TPluginType>() where TPluginType : class, IBasePlugin;
        public abstract Task SafeInitializePlugin<TPluginType>(IPluginToken<TPluginType> plugin, Func<TPluginType, CancellationToken, Task> pluginInitializerFunc, CancellationToken cancellationToken) where TPluginType : class, IBasePlugin;
        public abstract Task SafeInitializePlugin<TPluginType>(IPluginInformation information, TPluginType pluginInstance, Func<TPluginType, CancellationToken, Task> pluginInitializerFunc, CancellationToken cancellationToken) where TPluginType : class, IBasePlugin;

        /// <summary>
        /// Configures the service from the resolved <see cref="IMefConfiguration"/>.
        /// </summary>
        private Task InitWithConfiguration(CancellationToken cancellationToken)
        {
            // Resolved anew on every call, so each configuration run uses the store's paths and
            // flags as they are at that moment.
            var store = this.GetDependencyResolver().Resolve<IMefConfiguration>();
            // Paths is materialized to an array to fit the params parameter of Configure.
            return this.Configure(store.IncludeAppBasePath, store.AutoEnableNewPlugins, cancellationToken, store.Paths.ToArray());
        }

        /// <summary>
        /// Checks the is initialized.
        /// </summary>
        /// <exception cref="NotInitializeException">If not configured.</exception>
        protected void CheckIsInitialized()
        {
            // Not configured, but an IMefConfiguration is available: configure now and block the
            // caller until Configure's task finishes. If that task fails, Wait raises the error
            // wrapped in an AggregateException.
            if (this.IsConfigured == false && this.UseConfiguration == true)
            {
                this.InitWithConfiguration(CancellationToken.None)
                    .Wait();
            }
            else if (this.IsConfigured == false)
            {
                throw new NotInitializeException();
            }
        }

        /// <summary>
        /// Überprüft, ob der Service konfiguriert ist, und lädt andernfalls die Konfiguration.
        /// </summary>
        /// <param name="cancellationToken">Token der Cancel aufrufen kann</param>
        /// <exception cref="NotInitializeException">If not configured.</exception>
        protected Task CheckIsInitializedAsync(CancellationToken cancellationToken)
        {
            // Same decision as CheckIsInitialized, but it returns Configure's task instead of
            // waiting on it. Configuration is complete only once the caller has awaited the
            // result.
            if (this.IsConfigured == false && this.UseConfiguration == true)
            {
                return this.InitWithConfiguration(cancellationToken);
            }

            if (this.IsConfigured == false)
            {
                // The method is not async, so this exception reaches the caller directly at the
                // call, not through a faulted task.
                throw new NotInitializeException();
            }
            // Already configured: an already completed task, so awaiting it returns at once.
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Liste der Pfaden ermitteln und Rekursive suche <code>x*</code>
        /// </summary>
        /// <param name="inclBasePath">including actual base path of programm src</param>
        /// <param name="paths">Search paths</param>
        /// <param name="searchPattern">The search pattern.</param>
        /// <returns><see cref="IEnumerable{FileInfo}"/></returns>
        protected virtual IEnumerable<FileInfo> InitializeFiles(bool inclBasePath, string[] paths, string searchPattern = "*.dll")
        {
            // Every search path is combined with BaseProgramPath, and Path.Combine keeps an
            // already rooted path unchanged.
            var pathService = this.GetDependencyResolver().Resolve<IPathService>();
            var newPaths = new List<DirectoryInfo>();
            // With inclBasePath the program folder itself is searched, but not its subfolders.
            if (inclBasePath)
            {
                newPaths.Add(new DirectoryInfo(pathService.BaseProgramPath));
            }

            foreach (var p in paths)
            {
                // A trailing asterisk means recursive. For example, "Plugins\*" is trimmed to
                // "Plugins", and that folder plus every folder below it is added.
                if (p.EndsWith("*"))
                {
                    var dir = new DirectoryInfo(Path.Combine(pathService.BaseProgramPath, p.TrimEnd('*', '\\')));
                    // A folder that does not exist is skipped without error, both here and in the
                    // plain-path branch.
                    if (dir.Exists && !newPaths.Contains(dir))
                    {
                        newPaths.Add(dir);
                        foreach (var info in dir.EnumerateDirectories("*", SearchOption.AllDirectories).Where(info => !newPaths.Contains(info)))
                        {
                            newPaths.Add(info);
                        }
                    }
                }
                else
                {
                    // Without an asterisk only the named folder is searched, not its subfolders.
                    var dir = new DirectoryInfo(Path.Combine(pathService.BaseProgramPath, p));
                    if (dir.Exists && !newPaths.Contains(dir))
                    {
                        newPaths.Add(dir);
                    }
                }
            }

            // Each collected folder is searched non-recursively with searchPattern, which defaults
            // to "*.dll". SelectMany and EnumerateFiles are lazy, so the file system is read only
            // when the caller enumerates the result.
            return newPaths.SelectMany(x => x.EnumerateFiles(searchPattern));
        } 
    }
}
