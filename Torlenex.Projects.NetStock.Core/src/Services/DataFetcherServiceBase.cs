/*
 * Abstract Catel service base for IDataFetcherService. Subclasses decide how fetcher types are
 * registered and how the registered fetchers of a requested type are returned.
 */
using System.Collections.Generic;

using Torlenex.Projects.NetStock.Core.Services.Fetcher;

namespace Torlenex.Projects.NetStock.Core.Services;
public abstract class DataFetcherServiceBase : Catel.Services.ServiceBase, IDataFetcherService
{
    public abstract IEnumerable<TFetcher> GetFetchers<TFetcher>() where TFetcher : IDataFetcher;

    public abstract void RegisterService<TFetcher>() where TFetcher : IDataFetcher;
}
