/*
 * Static helpers that read installation data straight from a SQL Server database: the version
 * text, the tenant list, and whether an update is flagged. Each call opens its own SqlConnection,
 * runs one fixed query and disposes everything on exit. Nothing is cached between calls.
 */
using Torlenex.Utils.Versioning;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Torlenex.JTLWawi.JtlWawi099923.Database;
using Torlenex.JTLWawi.Database;
using Torlenex.JTLWawi.Modell;
using System.Data.Common;
using Catel;

namespace Torlenex.JTLWawi.Database
{
    // ReSharper disable once InconsistentNaming
    static class EazybusinessWrapper
    {
        /// <summary>
        /// Reads the first row of dbo.tversion. It returns null when there is no row, when the
        /// value is NULL, or when the text parses neither way. Semantic version parsing is tried
        /// first, and System.Version parsing is the fallback.
        /// </summary>
        public static XSemVersion GetVersion(DbConnectionStringBuilder connectionString)
        {
            Argument.IsNotNull(() => connectionString);
            using (var conn = new SqlConnection(connectionString.ConnectionString))
            {
                conn.Open();
                using (var command = conn.CreateCommand())
                {
                    command.CommandText = "SELECT [cVersion] FROM [dbo].[tversion]";

                    using (var reader = command.ExecuteReader())
                    {
                        if (!reader.Read())
                            return default(XSemVersion);

                        if (reader.IsDBNull(0))
                            return default(XSemVersion);

                        var versionText = reader.GetString(0);

                        Version version;
                        XSemVersion semVersion;

                        if (XSemVersion.TryParse(versionText, out semVersion))
                            return semVersion;

                        if (Version.TryParse(versionText, out version))
                            return new XSemVersion(version, null, null);
                    }
                }
            }

            return null;
        }


        /// <summary>
        /// This is an iterator, so the argument check, opening the connection and the query all run
        /// only when enumeration starts. The connection stays open until enumeration ends or the
        /// enumerator is disposed. Each new enumeration queries again.
        /// </summary>
        public static IEnumerable<IMandant> GetTenants(string connectionString)
        {
            Argument.IsNotNullOrWhitespace(() => connectionString);
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (var command = conn.CreateCommand())
                {
                    command.CommandText = "SELECT [kMandant],[cName],[cDB] FROM [dbo].[tMandant]";

                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // NULL columns become 0 or an empty string, so callers never see null
                            // names.
                            yield return new Tenant
                            {
                                MandantID = (reader.IsDBNull(0)) ? 0 : reader.GetInt32(0),
                                Name = (reader.IsDBNull(1)) ? string.Empty : reader.GetString(1),
                                DB = (reader.IsDBNull(2)) ? string.Empty : reader.GetString(2)
                            };
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The loop reads every tOptions row keyed 'UpdateGestartet'. updateInfo keeps the last
        /// row's value, and the result is true if any row had non-blank text. For example, rows "x"
        /// then NULL give updateInfo null but return true. With no rows, it returns false and
        /// updateInfo stays null.
        /// </summary>
        public static bool IsInUpdate(SqlConnectionStringBuilder catalogConnectionStringBuilder,
                                      SemVersion version,
                                      out string updateInfo)
        {
            Argument.IsNotNull(() => version);
            Argument.IsNotNull(() => catalogConnectionStringBuilder);

            updateInfo = null;
            using (var conn = new SqlConnection(catalogConnectionStringBuilder.ConnectionString))
            {
                conn.Open();
                using (var command = conn.CreateCommand())
                {
                    command.CommandText = @"SELECT [cValue] FROM [dbo].[tOptions] WHERE [cKey] = 'UpdateGestartet'";

                    using (var reader = command.ExecuteReader())
                    {
                        var inUpdate = false;
                        while (reader.Read())
                        {
                            updateInfo = (reader.IsDBNull(0)) ? null : reader.GetString(0);
                            if (!string.IsNullOrWhiteSpace(updateInfo))
                                inUpdate = true;
                        }

                        return inUpdate;
                    }
                }
            }
        }
    }
}
