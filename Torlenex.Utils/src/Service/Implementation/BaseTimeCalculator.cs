/*
 * Abstract disposable action item that holds a progress-tracking service for subclasses.
 * MarkAsFailed sets IsFailed, and nothing here clears it again.
 */
namespace Torlenex.Utils.Service.Implementation
{
    public abstract class BaseTimeCalculator<T> : IActionItem
        where T : class, IProgressTrackingService
    {
        private readonly T _service;

        protected BaseTimeCalculator(T service)
        {
            _service = service;
        }

        public bool IsFailed { get; private set; }

        protected T Service => _service;

        public void MarkAsFailed() => this.IsFailed = true;

        public abstract void Dispose();
    }
}
