// Small working replacement for Catel.Core, written from the callers: the exception service runs an
// action; an exception that no registered handler matches goes on to the caller. A matching handler
// is called; with a retry policy the action runs again until its retries are spent, then the
// exception goes on to the caller.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Catel.ExceptionHandling
{
    public interface IExceptionService
    {
        void Process(Action action);

        void ProcessWithRetry(Action action);

        TResult ProcessWithRetry<TResult>(Func<TResult> action);

        Task ProcessWithRetryAsync(Func<Task> action);

        Task<TResult> ProcessWithRetryAsync<TResult>(Func<Task<TResult>> action);

        IExceptionHandler Register<TException>(Action<TException> handler, Func<TException, bool> filter = null) where TException : Exception;
    }

    public class ExceptionService : IExceptionService
    {
        private readonly List<IExceptionHandler> _handlers = new List<IExceptionHandler>();

        public IExceptionHandler Register<TException>(Action<TException> handler, Func<TException, bool> filter = null) where TException : Exception
        {
            var exceptionHandler = new ExceptionHandler<TException>(handler, filter);
            // One handler per exception type: services register theirs each time they are built.
            lock (_handlers)
            {
                _handlers.RemoveAll(x => x.ExceptionType == typeof(TException));
                _handlers.Add(exceptionHandler);
            }
            return exceptionHandler;
        }

        public void Process(Action action)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));

            // This stub retries inside Process, and rethrows a handled exception once no retries
            // remain. Catel's Process runs the action once and returns without rethrowing when a
            // registered handler has handled the exception, leaving retries to ProcessWithRetry.
            for (var attempt = 0; ; attempt++)
            {
                try
                {
                    action();
                    return;
                }
                catch (Exception exception)
                {
                    IExceptionHandler handler;
                    lock (_handlers)
                        handler = _handlers.FirstOrDefault(x => x.Matches(exception));
                    if (handler == null)
                        throw;

                    handler.Handle(exception);
                    if (handler.RetryPolicy == null || attempt >= handler.RetryPolicy.NumberOfTimes)
                        throw;

                    Thread.Sleep(handler.RetryPolicy.Interval);
                }
            }
        }

        public void ProcessWithRetry(Action action)
        {
            Process(action);
        }

        public TResult ProcessWithRetry<TResult>(Func<TResult> action)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));

            var result = default(TResult);
            Process(() => result = action());
            return result;
        }

        public async Task ProcessWithRetryAsync(Func<Task> action)
        {
            await ProcessWithRetryAsync(async () =>
            {
                await action().ConfigureAwait(false);
                return true;
            }).ConfigureAwait(false);
        }

        public async Task<TResult> ProcessWithRetryAsync<TResult>(Func<Task<TResult>> action)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));

            for (var attempt = 0; ; attempt++)
            {
                IExceptionHandler handler;
                try
                {
                    return await action().ConfigureAwait(false);
                }
                catch (Exception exception)
                {
                    lock (_handlers)
                        handler = _handlers.FirstOrDefault(x => x.Matches(exception));
                    if (handler == null)
                        throw;

                    handler.Handle(exception);
                    if (handler.RetryPolicy == null || attempt >= handler.RetryPolicy.NumberOfTimes)
                        throw;
                }

                await Task.Delay(handler.RetryPolicy.Interval).ConfigureAwait(false);
            }
        }
    }
}
