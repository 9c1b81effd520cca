/*
 * Store service that asynchronously turns name-to-values pairs into prepared IChararistic items;
 * the cancellation token is nullable and optional.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Core.Store
{
    public interface IChararisticsStoreService : IStoreService
    {
        Task<IEnumerable<IChararistic>> PrepareChararicstics(IEnumerable<KeyValuePair<string, IEnumerable<string>>> preparedMerkmale, CancellationToken? cancellationToken = null);
    }
}
