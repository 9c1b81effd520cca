/*
 * Service that initializes the storage engine asynchronously, optionally for one plugin
 * identifier, and hands out store services by type; the single variant is limited to
 * ISingleStorageService.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;

namespace Torlenex.Core.Store
{
    public interface IStorageManagerService : IService
    {
        Task IntializeStorageEngine(Guid? pluginIdentifier = null, object registrationTag = null, CancellationToken? cancellationToken = null);

        TService GetStorageService<TService>() where TService : IStoreService;

        TService GetStorageServiceSingle<TService>() where TService : ISingleStorageService;
    }
}
