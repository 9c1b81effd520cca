/*
 * Declares asynchronous operations that attach characteristic values to a product, read them back
 * and detach them, each taking a CancellationToken.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi.BaseServices
{
    public abstract partial class EfBaseChararisticProductService<TContext, TService>
    {
        public abstract Task AddChararisticToProduct( int productId, int chararisticValueId, CancellationToken cancellationToken);

        /// <summary>
        /// Names the characteristic and its value by text instead of id; languageId is optional and
        /// defaults to null.
        /// </summary>
        public abstract Task AddChararisticToProduct( int productId, string chararisticName, string chararisticValueName, CancellationToken cancellationToken, int? languageId = default);

        public abstract Task ClearChararisticsFromProduct( int productId, CancellationToken cancellationToken);

        /// <summary>
        /// Takes a characteristic id, unlike the overload above, which takes only the product id.
        /// </summary>
        public abstract Task ClearChararisticsFromProduct( int productId, int chararisticId, CancellationToken cancellationToken);

        /// <summary>
        /// Returns name/value string pairs, optionally for one language.
        /// </summary>
        public abstract Task<IEnumerable<KeyValuePair<string, string>>> GetChararisticPairs( int productId, CancellationToken cancellationToken, int? languageId = default);

        public abstract Task<IEnumerable<IMerkmalWert>> GetChararistics( int productId, CancellationToken cancellationToken);

        public abstract Task RemoveChararisticFromProduct( int productId, int chararisticValueId, CancellationToken cancellationToken);
    }
}
