/*
 * Loads database migration plugins from the MEF module service, lets callers mark some of them as
 * priority core modules, and reports migration progress through optional callbacks. The
 * constructor and RefreshModuleInformation fill _migrationPlugins. Modules and the three
 * RegisterCoreModules overloads read that list, and the overloads add the plugin they match to
 * _priorityPlugins. The version and last-update properties return snapshots of _moduleInformation.
 * UpdateStatus fires all progress handlers together, and each kind of handler has one slot.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using Catel.IoC;
using Torlenex.Utils.Service;

namespace Torlenex.DbTool.DbMigration
{
    internal partial class DatabaseUpdateService : IDatabaseUpdateService
    {
        #region Fields

        /// <summary>
        /// List of module providers
        /// </summary>
        private readonly IList<IDbMigrationPlugin> _migrationPlugins = new List<IDbMigrationPlugin>();

        /// <summary>
        /// Action to update the current process status.
        /// </summary>
        private Action<string> _moduleNameUpdateAction;

        /// <summary>
        /// Action to update the current percentage status.
        /// </summary>
        private Action<decimal> _percentUpdateAction;

        /// <summary>
        /// Action to update the current sql scripts executed.
        /// </summary>
        private Action<int, int> _scriptExecutedUpdateAction;

        /// <summary>
        /// Information about database modules migrtation versions
        /// </summary>
        private readonly Dictionary<Guid, Tuple<string, Version, DateTime>> _moduleInformation = new Dictionary<Guid, Tuple<string, Version, DateTime>>();

        /// <summary>
        /// Action to update the current version status.
        /// </summary>
        private Action<Version> _versionUpdateAction;

        /// <summary>
        /// Holds the plugins chosen through RegisterCoreModules, in call order. A plugin registered
        /// twice appears twice, and RefreshModuleInformation does not clear this list.
        /// </summary>
        private readonly IList<IDbMigrationPlugin> _priorityPlugins = new List<IDbMigrationPlugin>();

        #endregion

        #region 构造
        public DatabaseUpdateService()
        {
            // Plugins are discovered at construction, so creating the service needs an
            // IMefModuleService registered with the Catel dependency resolver.
            RefreshModuleInformation();
        }
        #endregion

        #region IDatabaseUpdateService Members

        /// <summary>
        /// Each read builds a new dictionary from _moduleInformation and wraps it read-only, so
        /// callers get a snapshot that later changes do not reach. The two properties below work
        /// the same way.
        /// </summary>
        public IEnumerable<KeyValuePair<Guid, string>> ModuleVersionStrings { get { return new ReadOnlyDictionary<Guid, string>(_moduleInformation.ToDictionary(x => x.Key, y => y.Value.Item1)); } }

        public IEnumerable<KeyValuePair<Guid, DateTime>> ModuleLastUpdate { get { return new ReadOnlyDictionary<Guid, DateTime>(_moduleInformation.ToDictionary(x => x.Key, y => y.Value.Item3)); } }
        
        public IEnumerable<KeyValuePair<Guid, Version>> ModuleVersion { get { return new ReadOnlyDictionary<Guid, Version>(_moduleInformation.ToDictionary(x => x.Key, y => y.Value.Item2)); } }
        
        /// <summary>
        /// For each ModuleId, this picks the plugin with the highest MigrationVersion. OrderBy is
        /// stable, so on a tie the later-discovered plugin wins. The result is joined back on
        /// ModuleId and VersionInfo and mapped from ModuleId to ModuleName. For example, plugins A
        /// 1.0, A 1.2 and B 2.0 give A, named by its 1.2 plugin, and B. If two plugins share both
        /// ModuleId and VersionInfo, the join yields duplicate keys and ToDictionary throws.
        /// </summary>
        public IEnumerable<KeyValuePair<Guid, string>> Modules { get { return new ReadOnlyDictionary<Guid, string>(_migrationPlugins.OrderBy(t => t.MigrationVersion).GroupBy(t => t.ModuleId).Select(grp => grp.Last()).Join(_migrationPlugins, k => new { k.ModuleId, k.VersionInfo }, j => new { j.ModuleId, j.VersionInfo }, (k, j) => k).ToDictionary(x => x.ModuleId, y => y.ModuleName)); } }

        public void RefreshModuleInformation()
        {
            var service = this.GetDependencyResolver().Resolve<IMefModuleService>();
            service.Refresh();

            // The list is cleared and refilled, so instances from an earlier scan are dropped.
            this._migrationPlugins.Clear();
            foreach (var plugin in service.GetExportedValues<IDbMigrationPlugin>())
            {
                this._migrationPlugins.Add(plugin);
            }
        }

        public void RegisterCoreModules(Guid moduleId)
        {
            // Discovery runs here only when no plugins are loaded. If it still finds none, the
            // lookup fails and an exception is thrown.
            if (!_migrationPlugins.Any())
            {
                RefreshModuleInformation();
            }

            // SingleOrDefault throws InvalidOperationException when several plugins share this
            // ModuleId. No match falls through to the generic Exception.
            var plugin = _migrationPlugins.SingleOrDefault(x => x.ModuleId == moduleId);
            if (plugin != null)
            {
                _priorityPlugins.Add(plugin);
            }
            else
            {
                // Oops... No module found... Hm?!
                throw new Exception();
            }
        }

        public void RegisterCoreModules(string @namespace)
        {
            if (!_migrationPlugins.Any())
            {
                RefreshModuleInformation();
            }

            // Matches an ordinal substring of the plugin's concrete type namespace, so a short
            // value can hit several plugins and make SingleOrDefault throw. Plugins with no
            // namespace are skipped.
            var plugin =
                _migrationPlugins.SingleOrDefault(
                    x => !string.IsNullOrWhiteSpace(x.GetType().Namespace) && x.GetType().Namespace.Contains(@namespace));

            if (plugin != null)
            {
                _priorityPlugins.Add(plugin);
            }
            else
            {
                // Oops... No module found... Hm?!
                throw new Exception();
            }
        }

        public void RegisterCoreModules<T>() where T : class, IDbMigrationPlugin
        {
            if (!_migrationPlugins.Any())
            {
                RefreshModuleInformation();
            }

            // This is an exact runtime type match, so a plugin whose type derives from T is not
            // found.
            var plugin = _migrationPlugins.SingleOrDefault(x => x.GetType() == typeof(T));
            if (plugin != null)
            {
                _priorityPlugins.Add(plugin);
            }
            else
            {
                // Oops... No module found... Hm?!
                throw new Exception();
            }
        }

        public void RegisterModuleNameUpdateHandler(Action<string> moduleNameUpdateAction)
        {
            Argument.IsNotNull(() => moduleNameUpdateAction);

            // Each registration replaces the previous handler, and the other Register methods
            // behave the same way.
            _moduleNameUpdateAction = moduleNameUpdateAction;
        }

        public void RegisterPercentageUpdateHandler(Action<decimal> percentUpdateAction)
        {
            Argument.IsNotNull(() => percentUpdateAction);

            _percentUpdateAction = percentUpdateAction;
        }

        public void RegisterScriptsExecutedUpdateHandler(Action<int, int> scriptExecutedUpdateAction)
        {
            Argument.IsNotNull(() => scriptExecutedUpdateAction);

            _scriptExecutedUpdateAction = scriptExecutedUpdateAction;
        }

        public void RegisterVersionUpdateHandler(Action<Version> versionUpdateAction)
        {
            Argument.IsNotNull(() => versionUpdateAction);

            _versionUpdateAction = versionUpdateAction;
        }

        /// <summary>
        /// Updates the status.
        /// </summary>
        private void UpdateStatus(decimal percent, string module, Version currentVersion, int scriptsExecuted,
                                  int scriptsToExecute)
        {
            // Null-conditional calls skip handlers that were never registered, and the four
            // handlers fire in this fixed order.
            _percentUpdateAction?.Invoke(percent);
            _moduleNameUpdateAction?.Invoke(module);
            _versionUpdateAction?.Invoke(currentVersion);
            _scriptExecutedUpdateAction?.Invoke(scriptsExecuted, scriptsToExecute);
        }

        #endregion
    }
}
