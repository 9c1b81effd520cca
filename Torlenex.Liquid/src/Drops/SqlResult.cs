/*
 * Runs a SQL query once, during construction, and keeps each row as a case-insensitive dictionary
 * keyed by column name. The constructor stores the query and calls Init. Init needs a connection
 * factory registered in the dependency resolver and a query that passes CheckQuery before it opens
 * a connection. Failures inside Init are recorded as a message in Fehler instead of being thrown,
 * so callers check Fehlerhaft before reading Daten.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Catel.IoC;
using DotLiquid;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Torlenex.Liquid.Drops
{
    internal class SqlResult
    {
        /// <summary>
        /// Matched as whole words and ignoring case, so a query is also rejected when TABLE,
        /// COLUMN, INTO or Result appears as a column name or alias.
        /// </summary>
        private const string QueryCheckRegex = @"\b(EXECUTE|EXEC|UPDATE|INSERT|DELETE|ALTER|DROP|TRUNCATE|TABLE|COLUMN|CREATE|INTO|Result)\b";

        public SqlResult(string sqlQueryString)
        {
            // Only null throws; an empty string ends up with the error "Query geblockt" because
            // CheckQuery refuses empty queries.
            if (sqlQueryString == null) { throw new ArgumentNullException(nameof(sqlQueryString)); }
            Daten = new List<IDictionary<string, object>>();
            Query = sqlQueryString;
            Init();
        }

        /// <summary>
        /// Init resets Fehler to empty first, so this turns true only when a later step sets a
        /// message.
        /// </summary>
        public bool Fehlerhaft => !string.IsNullOrEmpty(Fehler);

        public string Fehler { get; private set; }

        public string Query { get; }

        /// <summary>
        ///     Keyname zu Datensatz
        /// </summary>
        public IList<IDictionary<string, object>> Daten { get; }

        /// <summary>
        /// Lets a query through only when it parses as SELECT statements alone, so that no other
        /// statement or procedure call reaches the database.
        /// </summary>
        public static bool CheckQuery(string query)
        {
            // The checks short-circuit in order: keyword regex, T-SQL parse with quoted
            // identifiers on, no parse errors, then every statement in every batch must be a
            // SELECT; "SELECT 1; SELECT 2" therefore passes.
            return !string.IsNullOrEmpty(query) && !Regex.IsMatch(query, QueryCheckRegex, RegexOptions.IgnoreCase)
                && new TSql160Parser(true).Parse(new StringReader(query), out var errors) is TSqlScript script
                && errors.Count == 0 && script.Batches.SelectMany(x => x.Statements).All(x => x is SelectStatement);
        }

        private void Init()
        {
            Daten.Clear();
            Fehler = string.Empty;
            if (this.GetDependencyResolver().CanResolve<ILiquidDbConnectionFactory>() == false)
            {
                Fehler = "Kein ILiquidDbConnectionFactory Registriert";
                return;
            }

            if (!CheckQuery(Query))
            {
                Fehler = "Query geblockt";
                return;
            }
            try
            {
                DbConnection con = null;
                DbCommand cmd = null;
                DbDataReader dr = null;
                try
                {
                    try
                    {
                        // The factory is resolved on every run, and a failing resolve or open is
                        // reported as a connection error; the finally block still disposes
                        // whatever was created.
                        con = this.GetDependencyResolver().Resolve<ILiquidDbConnectionFactory>().GetConnection();
                        con.Open();
                    }
                    catch (Exception ex)
                    {
                        Fehler = $"Fehler bei Verbindungsaufbau, {ex.Message}";
                        return;
                    }

                    try
                    {
                        cmd = con.CreateCommand();
                        cmd.CommandText = Query;
                        dr = cmd.ExecuteReader();
                    }
                    catch (Exception ex)
                    {
                        Fehler = $"Fehler Beim Datenabruf, {ex.Message}";
                        return;
                    }

                    try
                    {
                        string[] colNames = null;
                        while (true)
                        {
                            if (!dr.Read()) { break; }
                            // Column names are taken once, from the first row; a query with no
                            // rows leaves Daten empty and sets no error.
                            if (colNames == null)
                            {
                                colNames = new string[dr.FieldCount];
                                for (var x = 0; x < dr.FieldCount; x++)
                                {
                                    colNames[x] = dr.GetName(x);
                                }
                            }
                            // Because keys ignore case, two result columns named "Id" and "ID"
                            // share one key, and the later column's value wins.
                            var dic = new Dictionary<string, object>(StringComparer.CurrentCultureIgnoreCase);
                            var vals = new object[dr.FieldCount];
                            // GetValues reports how many fields it copied, and only that many are
                            // stored; DBNull values become null.
                            var cnt = dr.GetValues(vals);
                            for (var x = 0; x < cnt; x++)
                            {
                                dic[colNames[x]] = vals[x] == DBNull.Value ? null : vals[x];
                            }

                            Daten.Add(dic);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rows added before the failure stay in Daten alongside the message.
                        Fehler = $"Fehler beim lesen der Daten {ex.Message}";
                    }
                }
                finally
                {
                    // Disposal runs in reverse order of creation, and the null checks cover early
                    // returns that happen before a step was reached.
                    dr?.Dispose();
                    cmd?.Dispose();
                    con?.Dispose();
                }
            }
            catch (Exception ex)
            {
                // This also catches exceptions thrown by the Dispose calls in the finally block.
                Fehler = $"Unbekannter Fehler, {ex.Message}";
            }
        }
    }
}
