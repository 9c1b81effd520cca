using System;
using System.Collections.Generic;
using Catel;

namespace Torlenex.DbTool.DbMigration
{
    /// <summary>
    /// Base class for migration plugins; it checks the arguments and fills VersionInfo in when it
    /// is missing.
    /// </summary>
    public abstract class DbMigrationPlugin : IDbMigrationPlugin
    {
        protected DbMigrationPlugin(Guid moduleId, string moduleName, Version migrationVersion, bool isTenantSpecific,
                                    string versionInfo)
        {
            Argument.IsNotNull(() => migrationVersion);
            Argument.IsNotNullOrWhitespace(() => moduleName);

            if (string.IsNullOrWhiteSpace(versionInfo))
            {
                versionInfo = migrationVersion.ToString();
            }

            ModuleId = moduleId;
            ModuleName = moduleName;
            MigrationVersion = migrationVersion;
            IsTenantSpecific = isTenantSpecific;
            VersionInfo = versionInfo;
        }

        public Guid ModuleId { get; }
        public string ModuleName { get; }
        public Version MigrationVersion { get; }
        public bool IsTenantSpecific { get; }
        public string VersionInfo { get; }

        /// <summary>
        ///     Compares the current instance with another object of the same type and returns an integer that indicates whether the
        ///     current instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <returns>
        ///     A value that indicates the relative order of the objects being compared. The return value has these meanings:
        ///     Value
        ///     Meaning
        ///     Less than zero
        ///     This instance is less than <paramref name="obj" />.
        ///     Zero
        ///     This instance is equal to <paramref name="obj" />.
        ///     Greater than zero
        ///     This instance is greater than <paramref name="obj" />.
        /// </returns>
        /// <param name="obj">An object to compare with this instance. </param>
        /// <exception cref="T:System.ArgumentException">
        ///     <paramref name="obj" /> is not the same type as this instance.
        /// </exception>
        public int CompareTo(object obj)
        {
            // Throws when obj is not a migration plugin; as written this includes a null obj, so
            // only a non-null plugin reaches the typed overload.
            Argument.IsOfType(() => obj, typeof (IDbMigrationPlugin));

            var plugin = obj as IDbMigrationPlugin;
            return CompareTo(plugin);
        }

        /// <summary>
        ///     Compares the current instance with another object of the same type and returns an integer that indicates whether the
        ///     current instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <returns>
        ///     A value that indicates the relative order of the objects being compared. The return value has these meanings:
        ///     Value
        ///     Meaning
        ///     Less than zero
        ///     This instance is less than <paramref name="other" />.
        ///     Zero
        ///     This instance is equal to <paramref name="other" />.
        ///     Greater than zero
        ///     This instance is greater than <paramref name="other" />.
        /// </returns>
        /// <param name="other">An object to compare with this instance. </param>
        public int CompareTo(IDbMigrationPlugin other)
        {
            if (other == null)
            {
                // A null other sorts first, which follows the usual IComparable rule.
                return 1;
            }

            return MigrationVersion.CompareTo(other.MigrationVersion);
        }

        public abstract IEnumerable<IDbAssembly> GetAssemblies();

        public abstract IEnumerable<string> GetSqlStatements();
    }
}
