/*
 * Provides SQL filters: one escapes text for single-quoted SQL literals, and two hand query text
 * onward for execution. DirectQuery only wraps the query text in a SqlResult. DirectQueryScalar
 * resolves an ILiquidDbConnectionFactory from Catel's default dependency resolver, runs the query
 * itself and returns the first column of the first row. Every failure in DirectQueryScalar returns
 * a German message string instead of throwing, so the error text ends up in the rendered template
 * output.
 */
namespace Torlenex.Liquid.Filters
{
    using System;
    using System.ComponentModel;
    using System.Data.Common;
    using Catel.IoC;
    using DotLiquid;
    using Torlenex.Liquid.Drops;

    internal class SqlFilters
    {
        [Description("Der Filter setzt jedem Hochkomma in einem String, ein weiteres Hochkomma voran, es erfolgt das sogenannte Escapen, um Fehler im Programmcode zu vermeiden.")]
        [PredefinedFilter(Name = "Live")]
        [DisplayName("Formatiere für SQL")]
        public static string SqlEscape(object item)
        {
            // Doubles each single quote so the text can sit inside a '...' SQL literal, e.g.
            // O'Brien becomes O''Brien. No other character is changed, and a null item becomes an
            // empty string.
            return item == null ? string.Empty : item.ToString().Replace("'", "''");
        }

        [Description("Führt eine komplexe SQL-Abfrage aus und gibt diese als SQLResult aus.")]
        [PredefinedFilter(Example = @"
{% raw %}
{% assign Artikel = 'SELECT TOP 5 * FROM tArtikel ORDER BY dErstelldatum DESC' | DirectQuery %}
 {% for item in Artikel.Daten %}
 {{ item.cArtNr }} 
 {% endfor %}
{% endraw %}
{% assign Artikel = 'SELECT TOP 5 * FROM tArtikel ORDER BY dErstelldatum DESC' | DirectQuery %}
 {% for item in Artikel.Daten %}
 {{ item.cArtNr }} 
 {% endfor %}", InputExample = "", Name = "Die 5 zuletzt angelegten Artikel")]
        [DisplayName("Komplexe SQL Abfragen")]
        public static SqlResult DirectQuery(string query)
        {
            // A null query is replaced by an empty string before it reaches SqlResult.
            return new SqlResult(query ?? string.Empty);
        }

        [Description("Führt eine einfache SQL-Abfrage aus, die genau ein Ergebnis zurück gibt.")]
        [DisplayName("Einfache SQL Abfragen")]
        [PredefinedFilter(Example = @"
{% raw %}
{% assign result = 'SELECT COUNT(*) FROM tBestellung' | DirectQueryScalar -%}
Es gibt {{ result }} Bestellungen.
{% endraw %}
{% assign result = 'SELECT COUNT(*) FROM tBestellung' | DirectQueryScalar -%}
Es gibt {{ result }} Bestellungen.", InputExample = "", Name = "Anzahl aller Bestellungen")]
        public static object DirectQueryScalar(string query)
        {
            // Checks the registration first so that a missing factory yields a message instead of
            // a resolver exception.
            if (!DependencyResolverManager.Default.DefaultDependencyResolver.CanResolve<ILiquidDbConnectionFactory>())
                return "Kein ILiquidDbConnectionFactory Registriert";

            // SqlResult.CheckQuery screens the query before any connection is opened, and a
            // rejected query returns "Query geblockt".
            if (!SqlResult.CheckQuery(query)) return "Query geblockt";

            try
            {
                // Declared outside the inner try blocks so the finally block can dispose the
                // connection on every return path, including the error returns.
                DbConnection connection = null;
                try
                {
                    try
                    {
                        connection = DependencyResolverManager.Default.DefaultDependencyResolver.Resolve<ILiquidDbConnectionFactory>().GetConnection();
                        connection.Open();
                    }
                    catch (Exception ex)
                    {
                        // Failures while getting or opening the connection get their own message
                        // prefix, separate from command failures below.
                        return string.Format("Fehler beim Verbindungsaufbau {0}", ex.Message);
                    }
                    try
                    {
                        using (var command = connection.CreateCommand())
                        {
                            command.CommandText = query ?? string.Empty;
                            var result = command.ExecuteScalar();
                            // ExecuteScalar gives DBNull for a SQL NULL in the first cell, which
                            // is mapped to null here. For an empty result set ExecuteScalar
                            // already returns null.
                            return result == DBNull.Value
                                ? null
                                : result;
                        }
                    }
                    catch (Exception ex)
                    {
                        return string.Format("Fehler im Befehl: {0}", ex.Message);
                    }
                }
                finally
                {
                    if (connection != null)
                        connection.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers anything thrown outside the inner handlers, such as an
                // exception from Dispose in the finally block.
                return string.Format("Fehlerhaft: {0}", ex.Message);
            }
        }
    }
}
