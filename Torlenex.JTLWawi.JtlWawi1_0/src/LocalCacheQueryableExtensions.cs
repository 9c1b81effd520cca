// Used by WarehouseManagementService.TransferArticleToStockAreaAsync.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading;
    using System.Threading.Tasks;

    internal static class LocalCacheQueryableExtensions
    {
        /// <summary>
        /// The single entity matching <paramref name="predicate"/>, taken from the entities the context
        /// already holds (<see cref="IDbSet{TEntity}.Local"/>) when the query is a set and one of them
        /// matches, otherwise from the database; null when none matches.
        /// </summary>
        public static async Task<TEntity> LocalCacheOrDefaultAsync<TEntity>(this IQueryable<TEntity> source, Expression<Func<TEntity, bool>> predicate, CancellationToken cancellationToken = default)
            where TEntity : class
        {
            if (source is IDbSet<TEntity> set)
            {
                var local = set.Local.SingleOrDefault(predicate.Compile());
                if (local != null)
                {
                    return local;
                }
            }

            return await source.SingleOrDefaultAsync(predicate, cancellationToken).ConfigureAwait(false);
        }
    }
}
