/*
 * Registry of data fetchers: register a fetcher type, then get the fetchers for a requested
 * fetcher type.
 */
namespace Torlenex.Projects.NetStock.Core.Services
{
    using System.Collections.Generic;

    using Catel.Services;

    using Torlenex.Projects.NetStock.Core.Services.Fetcher;

    public interface IDataFetcherService : IService
    {
        void RegisterService<TFetcher>() where TFetcher : IDataFetcher;

        IEnumerable<TFetcher> GetFetchers<TFetcher>() where TFetcher : IDataFetcher;
    }
}
