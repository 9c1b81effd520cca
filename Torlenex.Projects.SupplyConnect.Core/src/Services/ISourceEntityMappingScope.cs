/*
 * Contract for mapping inside an open scope. It either resolves one entity property, chosen by an
 * expression, to a value of that property's type, or processes a whole entity against a sales
 * product.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Store.Model;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.SupplyConnect.Services
{
    public interface ISourceEntityMappingScope
    {
        Task<TValue> ProcessPropertyAsync<TEntity, TValue>(TEntity entity, System.Linq.Expressions.Expression<Func<TEntity, TValue>> propertySelector, CancellationToken cancellationToken = default);
        Task ProcessAsync(SalesProduct product, Object entity, CancellationToken cancellationToken = default);
    }
}
