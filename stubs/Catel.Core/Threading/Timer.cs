// Small working replacement for Catel.Core (not served here), written from its callers in 076_TorlenexQuareZoWSvcCtrl
// (the service controllers poll the service state with new Timer(callback, state, dueTime, period) and Dispose it):
// a timer that runs its callback on the thread pool, first after dueTime, then every period.
using System;

namespace Catel.Threading
{
    /// <summary>Calls a callback on the thread pool after a delay and then at a fixed interval until disposed.</summary>
    public class Timer : IDisposable
    {
        private readonly System.Threading.Timer _timer;

        public Timer(System.Threading.TimerCallback callback, object state, TimeSpan dueTime, TimeSpan period)
        {
            Argument.IsNotNull("callback", callback);
            _timer = new System.Threading.Timer(callback, state, dueTime, period);
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
