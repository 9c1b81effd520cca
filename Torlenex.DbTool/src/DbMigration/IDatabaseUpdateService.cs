using System;
using System.Collections.Generic;

namespace Torlenex.DbTool.DbMigration
{
    /// <summary>
    /// Contract for discovering migration plugins, choosing core modules to run first, and
    /// reporting progress through the registered callbacks.
    /// </summary>
    public interface IDatabaseUpdateService
    {
        /// <summary>
        /// Each property is keyed by module id.
        /// </summary>
        IEnumerable<KeyValuePair<Guid, string>> ModuleVersionStrings { get; }
        IEnumerable<KeyValuePair<Guid, DateTime>> ModuleLastUpdate { get; }

        IEnumerable<KeyValuePair<Guid, Version>> ModuleVersion { get; }
        IEnumerable<KeyValuePair<Guid, string>> Modules { get; }

        /// <summary>
        /// The three overloads pick a core module by id, by namespace text, or by plugin type.
        /// </summary>
        void RegisterCoreModules(Guid moduleId);

        void RegisterCoreModules(string @namespace);

        void RegisterCoreModules<T>() where T : class, IDbMigrationPlugin;

        void RefreshModuleInformation();

        /// <summary>
        /// A null moduleId is an optional argument and presumably covers all modules.
        /// </summary>
        bool IsUpdateNeeded(Guid? moduleId = null);

        /// <summary>
        /// Registers the percent update handler.
        /// </summary>
        /// <param name="percentUpdateAction">The percent update action.</param>
        void RegisterPercentageUpdateHandler(Action<decimal> percentUpdateAction);

        /// <summary>
        /// Registers the module name update handler.
        /// </summary>
        /// <param name="moduleNameUpdateAction">The module name update action.</param>
        void RegisterModuleNameUpdateHandler(Action<string> moduleNameUpdateAction);

        /// <summary>
        /// Registers the version update handler.
        /// </summary>
        /// <param name="versionUpdateAction">The version update action.</param>
        void RegisterVersionUpdateHandler(Action<Version> versionUpdateAction);

        /// <summary>
        ///     Registers the script update handler
        /// </summary>
        /// <param name="scriptExecutedUpdateAction">The scripts executed update action.</param>
        void RegisterScriptsExecutedUpdateHandler(Action<int, int> scriptExecutedUpdateAction);

        /// <summary>
        /// A null moduleId is optional here too; the result is an array of strings.
        /// </summary>
        string[] UpdateDatabase(Guid? moduleId = null);
    }
}
