// Used by WarehouseManagementService's rearrangement guard.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>A non-waiting lock: TryEnter succeeds only when nobody holds it.</summary>
    public class AsyncVoidLock
    {
        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);

        public Task<bool> TryEnter() => _semaphore.WaitAsync(0);

        public void Exit() => _semaphore.Release();
    }
}
