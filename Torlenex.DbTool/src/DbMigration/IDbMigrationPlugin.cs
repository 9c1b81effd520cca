using System;
using System.Collections.Generic;

namespace Torlenex.DbTool.DbMigration
{
    /// <summary>
    /// Plugins order by the CompareTo result, which DbMigrationPlugin bases on MigrationVersion.
    /// </summary>
    public interface IDbMigrationPlugin : IComparable<IDbMigrationPlugin>, IComparable
    {
        Guid ModuleId { get; }
        string ModuleName { get; }
        Version MigrationVersion { get; }
        /// <summary>
        ///     Used in Multitenant Installations. if set to true the updates can be migrated
        ///     by the Database Updater per each tenant or only once for all tenants
        /// </summary>
        bool IsTenantSpecific { get; }
        /// <summary>
        /// The text that per-module selection uses.
        /// </summary>
        string VersionInfo { get; }

        IEnumerable<string> GetSqlStatements();

        IEnumerable<IDbAssembly> GetAssemblies();
    }
}
