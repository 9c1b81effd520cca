using Catel;
using System.Data.SqlClient;
using System.Reflection;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    public static class ConnectionTools
    {
        /// <summary>
        ///     Erstellt einen neuen DataContext basierend auf Daten des vorhandenen + überschreibt den Katalog um Daten in andere
        ///     Datenbank zu laden/speichern
        /// </summary>
        /// <param name="source"></param>
        /// <param name="catalog"></param>
        /// <returns></returns>
        public static T GetOtherDatabaseContext<T>(this T source, string catalog = null)
            where T : System.Data.Linq.DataContext
        {
            // Only the source context is checked; a null or blank catalog keeps the source's own
            // catalog.
            Argument.IsNotNull(() => source);

            var connectionString = new SqlConnectionStringBuilder(source.Connection.ConnectionString);
            if (!string.IsNullOrWhiteSpace(catalog) && connectionString.InitialCatalog != catalog)
                connectionString.InitialCatalog = catalog;

            var type = source.GetType();

            // Needs a public constructor taking a connection string; without one the source
            // context itself is returned, so the caller may end up sharing it instead of getting a
            // new context.
            var ctor = type.GetConstructor(new[] { typeof(string) });
            if (ctor is null)
                return source;
            // Each call builds a new context that the caller owns and must dispose.
            return (T)ctor.Invoke(new object[] { connectionString.ConnectionString });
        }
    }
}
