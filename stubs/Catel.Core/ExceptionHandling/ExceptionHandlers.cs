// Small working replacement for Catel.Core, written from the callers: a registered exception handler
// (exception type, filter, action) and its retry policy.
using System;

namespace Catel.ExceptionHandling
{
    public interface IRetryPolicy
    {
        int NumberOfTimes { get; }

        TimeSpan Interval { get; }
    }

    public class RetryPolicy : IRetryPolicy
    {
        public RetryPolicy(int numberOfTimes, TimeSpan interval)
        {
            NumberOfTimes = numberOfTimes;
            Interval = interval;
        }

        public int NumberOfTimes { get; }

        public TimeSpan Interval { get; }
    }

    public interface IExceptionHandler
    {
        Type ExceptionType { get; }

        IRetryPolicy RetryPolicy { get; set; }

        bool Matches(Exception exception);

        void Handle(Exception exception);
    }

    public class ExceptionHandler<TException> : IExceptionHandler
        where TException : Exception
    {
        private readonly Action<TException> _action;
        private readonly Func<TException, bool> _filter;

        public ExceptionHandler(Action<TException> action, Func<TException, bool> filter = null)
        {
            _action = action ?? throw new ArgumentNullException(nameof(action));
            _filter = filter;
        }

        public Type ExceptionType => typeof(TException);

        public IRetryPolicy RetryPolicy { get; set; }

        public bool Matches(Exception exception) => exception is TException typed && (_filter == null || _filter(typed));

        public void Handle(Exception exception) => _action((TException)exception);
    }

    public static class ExceptionHandlerExtensions
    {
        /// <summary>Retries the failed action up to <paramref name="numberOfTimes"/> times, <paramref name="interval"/> apart.</summary>
        public static IExceptionHandler OnErrorRetry(this IExceptionHandler handler, int numberOfTimes, TimeSpan interval)
        {
            if (handler == null)
                throw new ArgumentNullException(nameof(handler));

            handler.RetryPolicy = new RetryPolicy(numberOfTimes, interval);
            return handler;
        }
    }
}
