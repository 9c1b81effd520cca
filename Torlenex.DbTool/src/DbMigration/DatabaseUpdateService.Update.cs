using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Catel.IoC;

namespace Torlenex.DbTool.DbMigration
{
    /// <summary>
    /// The update run: which migrations are still due, and applying them to the master database or,
    /// for tenant-specific plugins, to every tenant database.
    /// </summary>
    internal partial class DatabaseUpdateService
    {
        public bool IsUpdateNeeded(Guid? moduleId = null)
        {
            return GetPendingPlugins(moduleId).Any();
        }

        /// <summary>
        /// Runs every pending migration and returns one line per migration and database it was applied to.
        /// The master database is taken as a connection string; tenant databases are catalogs on its server.
        /// </summary>
        public string[] UpdateDatabase(Guid? moduleId = null)
        {
            var pending = GetPendingPlugins(moduleId).ToArray();
            if (pending.Length == 0)
            {
                return new string[0];
            }

            var tenantService = this.GetDependencyResolver().Resolve<IDatabaseTenantService>();
            var master = new SqlConnectionStringBuilder(tenantService.MasterDatabase);
            if (!string.IsNullOrWhiteSpace(tenantService.ApplicationName))
            {
                master.ApplicationName = tenantService.ApplicationName;
            }

            var targets = pending.Select(p => new { Plugin = p, Databases = GetDatabases(p, master, tenantService).ToArray() }).ToArray();
            var scriptsToExecute = targets.Sum(t => t.Databases.Length * (t.Plugin.GetAssemblies().Count() + t.Plugin.GetSqlStatements().Count()));
            var scriptsExecuted = 0;
            var result = new List<string>();

            foreach (var target in targets)
            {
                var plugin = target.Plugin;
                foreach (var database in target.Databases)
                {
                    UpdateStatus(scriptsToExecute == 0 ? 0m : 100m * scriptsExecuted / scriptsToExecute, plugin.ModuleName, plugin.MigrationVersion, scriptsExecuted, scriptsToExecute);

                    using (var connection = new SqlConnection(database.ConnectionString))
                    {
                        connection.Open();

                        // The assemblies come first: the plugin's statements bind their objects to them.
                        foreach (var assembly in plugin.GetAssemblies())
                        {
                            DeployAssembly(connection, assembly);
                            scriptsExecuted++;
                        }

                        foreach (var statement in plugin.GetSqlStatements())
                        {
                            using (var command = connection.CreateCommand())
                            {
                                command.CommandText = statement;
                                command.CommandTimeout = 0;
                                command.ExecuteNonQuery();
                            }

                            scriptsExecuted++;
                        }
                    }

                    result.Add($"{plugin.ModuleName} {plugin.VersionInfo}: {database.InitialCatalog}");
                }

                // Kept at the highest version applied, whatever order the migrations ran in.
                if (!_moduleInformation.TryGetValue(plugin.ModuleId, out var applied) || applied.Item2 < plugin.MigrationVersion)
                {
                    _moduleInformation[plugin.ModuleId] = Tuple.Create(plugin.VersionInfo, plugin.MigrationVersion, DateTime.Now);
                }
            }

            UpdateStatus(100m, null, null, scriptsExecuted, scriptsToExecute);
            return result.ToArray();
        }

        /// <summary>
        /// The migrations still due, in run order: the registered core modules first, in the order they
        /// were registered, then the others sorted by their CompareTo. A migration is due while its
        /// version is above the one last applied for its module.
        /// </summary>
        internal IEnumerable<IDbMigrationPlugin> GetPendingPlugins(Guid? moduleId = null)
        {
            var ordered = _priorityPlugins.Distinct()
                                          .Concat(_migrationPlugins.Except(_priorityPlugins).OrderBy(x => x, Comparer<IDbMigrationPlugin>.Default));

            foreach (var plugin in ordered)
            {
                if (moduleId.HasValue && plugin.ModuleId != moduleId.Value)
                {
                    continue;
                }

                if (_moduleInformation.TryGetValue(plugin.ModuleId, out var applied) && applied.Item2 >= plugin.MigrationVersion)
                {
                    continue;
                }

                yield return plugin;
            }
        }

        private static IEnumerable<SqlConnectionStringBuilder> GetDatabases(IDbMigrationPlugin plugin, SqlConnectionStringBuilder master, IDatabaseTenantService tenantService)
        {
            if (!plugin.IsTenantSpecific)
            {
                return new[] { master };
            }

            return (tenantService.Tenants ?? Enumerable.Empty<ITenant>())
                   .SelectMany(t => t.Databases ?? Enumerable.Empty<string>())
                   .Distinct(StringComparer.InvariantCultureIgnoreCase)
                   .Select(db => new SqlConnectionStringBuilder(master.ConnectionString) { InitialCatalog = db });
        }

        /// <summary>
        /// Drops the objects bound to the assembly and the assembly itself, then loads it again from its
        /// stream; the plugin's statements create the objects anew.
        /// </summary>
        private static void DeployAssembly(SqlConnection connection, IDbAssembly assembly)
        {
            var statements = assembly.GetStatements().Select(x => Tuple.Create(GetDropStatement(x), GetObjectName(x))).ToList();
            statements.Add(Tuple.Create($"IF EXISTS (SELECT 1 FROM sys.assemblies WHERE name = @name) DROP ASSEMBLY {Quote(assembly.AssemblyName)}", ""));
            statements.Add(Tuple.Create($"CREATE ASSEMBLY {Quote(assembly.AssemblyName)} FROM @bits WITH PERMISSION_SET = SAFE", ""));

            byte[] bits;
            using (var memory = new MemoryStream())
            {
                assembly.AssemblyStream.CopyTo(memory);
                bits = memory.ToArray();
            }

            foreach (var statement in statements)
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = statement.Item1;
                    command.Parameters.AddWithValue("@object", statement.Item2);
                    command.Parameters.AddWithValue("@name", assembly.AssemblyName);
                    command.Parameters.AddWithValue("@bits", bits);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// The statement that drops one bound object when it exists; the object's name is passed as @object.
        /// </summary>
        internal static string GetDropStatement(AssemblySqls sql)
        {
            var name = GetObjectName(sql);
            switch (sql.ObjectType)
            {
                case SqlObjectType.Trigger:
                    return $"IF OBJECT_ID(@object, 'TA') IS NOT NULL DROP TRIGGER {name}";
                case SqlObjectType.StoredProcedure:
                    return $"IF OBJECT_ID(@object, 'PC') IS NOT NULL DROP PROCEDURE {name}";
                case SqlObjectType.Function:
                    return $"IF OBJECT_ID(@object) IS NOT NULL DROP FUNCTION {name}";
                case SqlObjectType.Aggregate:
                    return $"IF OBJECT_ID(@object, 'AF') IS NOT NULL DROP AGGREGATE {name}";
                case SqlObjectType.UserType:
                    return $"IF TYPE_ID(@object) IS NOT NULL DROP TYPE {name}";
                default:
                    throw new ArgumentOutOfRangeException(nameof(sql), sql.ObjectType, null);
            }
        }

        private static string Quote(string name) => "[" + name.Replace("]", "]]") + "]";

        private static string GetObjectName(AssemblySqls sql) => string.IsNullOrEmpty(sql.Schema) ? Quote(sql.Name) : Quote(sql.Schema) + "." + Quote(sql.Name);
    }
}
