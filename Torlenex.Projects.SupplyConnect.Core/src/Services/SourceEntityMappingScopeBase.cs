/*
 * Abstract mapping scope base. Derived classes implement two asynchronous operations: processing
 * one property chosen by a selector expression, and processing a whole entity against a sales
 * product.
 */
using Torlenex.Core.Store.Model;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Linq.Expressions;

namespace Torlenex.Projects.SupplyConnect.Services
{
    using JetBrains.Annotations;

    public abstract class SourceEntityMappingScopeBase : ISourceEntityMappingScope
    {
        public abstract Task<TValue> ProcessPropertyAsync<TEntity, TValue>(TEntity entity,
            [NotNull] Expression<Func<TEntity, TValue>> propertySelector, CancellationToken cancellationToken = default(CancellationToken));

        public abstract Task ProcessAsync(SalesProduct product, object entity, CancellationToken cancellationToken = default(CancellationToken));
    }
}
