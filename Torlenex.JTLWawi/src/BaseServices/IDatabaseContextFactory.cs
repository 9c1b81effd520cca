using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Torlenex.JTLWawi.BaseServices
{
    /// <summary>
    /// Interface fpr DbContext Erzeugende Factory Klasse (UnitOfWork)
    /// </summary>
    public interface IDatabaseContextFactory<out TContext> : IDbContextFactory<TContext>
        where TContext : DbContext
    {
        /// <summary>
        /// Erzeugt einen Datenbankkontext.
        /// </summary>
        /// <param name="connection">Die Datenbankverbindung</param>
        TContext Create(IDbConnection connection);

        /// <summary>
        /// Erzeugt einen Datenbankkontext.
        /// </summary>
        /// <param name="connectionString">Die Datenbankverbindungszeichenfolge</param>
        TContext Create(string connectionString);

        /// <summary>
        /// Kopiert den Kontext.
        /// </summary>
        /// <param name="context">Die Entity Context</param>
        TContext Create(DbContext context);
    }
}
