/*
 * Checks whether a SQL Server object exists and, if it does not, creates it by running a SQL
 * script stored as a text resource. One overload works on a LINQ to SQL DataContext. The other
 * works on an Entity Framework DbContext and can narrow the check to one object type. Exists looks
 * only at entities a DbContext already tracks.
 */
namespace Torlenex.Core
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Linq;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    using Catel;

    using Torlenex.Utils;

    public static class DatabaseExtension
    {
        public static void CheckIfExistOtherwiseExecuteResourcesSqlScript(this DataContext context, string sqlObjectToCheck, Assembly ressourceAssembly, string sqlScriptRessourcesName)
        {
            try
            {
                // OBJECT_ID returns NULL when no object of that name exists. FirstOrDefault turns
                // that into a null int?, which makes the script run.
                var query = context.ExecuteQuery<int?>("SELECT OBJECT_ID({0})", sqlObjectToCheck);
                var result = query.FirstOrDefault();
                if (!result.HasValue)
                {
                    var sqlScript = ressourceAssembly.GetTxtRessources(sqlScriptRessourcesName);
                    // The object name is passed to the script as its first parameter, so the
                    // script can refer to it as {0}.
                    context.ExecuteCommand(sqlScript, sqlObjectToCheck);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Object kinds that map to the type codes accepted as the second argument of OBJECT_ID.
        /// </summary>
        public enum DbObjektType
        {
            Table,
            StoredProcedure,
            View,
            Function,
            Trigger,
            UniqueIndex,
            ServiceQueue,
            SystemBaseTable,
            InternalTable,
            ForeignKey,
            PrimaryKey,
            Default
        }

        public static bool Exists<TContext, TEntity>(this TContext context, TEntity entity)
            where TContext : DbContext
            where TEntity : class
        {
            Argument.IsNotNull(() => context);
            Argument.IsNotNull(() => entity);

            // Searches only the Local view, meaning entities already loaded or added in this
            // context, and compares by reference. An equal copy, or a row that exists only in the
            // database, gives false.
            var query = (context.Set<TEntity>() != null) && context.Set<TEntity>().Local.Any(e => e == entity);
            return query;
        }

        public static void CheckIfExistOtherwiseExecuteResourcesSqlScript(
            this DbContext context, 
            string sqlObjectToCheck, 
            Assembly ressourceAssembly, 
            string sqlScriptRessourcesName,
            DbObjektType? objectType = null)
        {
            try
            {
                string type = null;
                if (objectType.HasValue)
                {
                    // Function has no case, so it leaves type null and falls back to the untyped
                    // lookup, just as passing no objectType does.
                    switch (objectType.Value)
                    {
                        case DbObjektType.Table:
                            type = "U";
                            break;
                        case DbObjektType.StoredProcedure:
                            type = "P";
                            break;
                        case DbObjektType.View:
                            type = "V";
                            break;
                        case DbObjektType.Trigger:
                            type = "TR";
                            break;
                        case DbObjektType.UniqueIndex:
                            type = "UQ";
                            break;
                        case DbObjektType.SystemBaseTable:
                            type = "S";
                            break;
                        case DbObjektType.ServiceQueue:
                            type = "SQ";
                            break;
                        case DbObjektType.InternalTable:
                            type = "IT";
                            break;
                        case DbObjektType.ForeignKey:
                            type = "F";
                            break;
                        case DbObjektType.PrimaryKey:
                            type = "PK";
                            break;
                        case DbObjektType.Default:
                            type = "D";
                            break;
                    }
                }

                IEnumerable<int?> query = null;

                if (string.IsNullOrEmpty(type))
                {
                    query = context.Database.SqlQuery<int?>("SELECT OBJECT_ID({0})", sqlObjectToCheck);
                }
                else
                {
                    // Example: for DbObjektType.Table the query is OBJECT_ID(name, 'U'). A view
                    // with that name then counts as missing, and the script still runs.
                    query = context.Database.SqlQuery<int?>("SELECT OBJECT_ID({0},{1})", sqlObjectToCheck,type);
                }

                
                var result = query.FirstOrDefault();

                if (!result.HasValue)
                {
                    var sqlScript = ressourceAssembly.GetTxtRessources(sqlScriptRessourcesName);
                    context.Database.ExecuteSqlCommand(sqlScript, sqlObjectToCheck);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
