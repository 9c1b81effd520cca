/*
 * Queues actions as ITask items, then runs them asynchronously through Process.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Store
{
    public interface IPreparationService : IStoreService
    {
        ITask EnqueueTask(Action action);

        Task Process(CancellationToken? cancellationToken = null);
    }
}
