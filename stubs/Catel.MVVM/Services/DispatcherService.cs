// Small working replacement for Catel.MVVM, written from the callers: the dispatcher service that
// marshals work to the WPF UI thread.
using System;
using System.Threading.Tasks;
using System.Windows.Threading;
using Catel.Dispatching;

namespace Catel.Services
{
    public interface IDispatcherService
    {
        void Invoke(Action action, bool onlyInvokeWhenNoAccess);

        void BeginInvoke(Action action, bool onlyBeginInvokeWhenNoAccess);

        Task InvokeAsync(Action action);

        Task<T> InvokeAsync<T>(Func<T> func);
    }

    public class DispatcherService : IDispatcherService
    {
        public void Invoke(Action action, bool onlyInvokeWhenNoAccess)
        {
            Argument.IsNotNull("action", action);
            var dispatcher = DispatcherHelper.CurrentDispatcher;
            if (dispatcher == null || (onlyInvokeWhenNoAccess && dispatcher.CheckAccess()))
            {
                action();
                return;
            }

            dispatcher.Invoke(action);
        }

        public void BeginInvoke(Action action, bool onlyBeginInvokeWhenNoAccess)
        {
            Argument.IsNotNull("action", action);
            var dispatcher = DispatcherHelper.CurrentDispatcher;
            if (dispatcher == null || (onlyBeginInvokeWhenNoAccess && dispatcher.CheckAccess()))
            {
                action();
                return;
            }

            dispatcher.BeginInvoke(action);
        }

        public Task InvokeAsync(Action action)
        {
            Argument.IsNotNull("action", action);
            var dispatcher = DispatcherHelper.CurrentDispatcher;
            if (dispatcher == null)
            {
                action();
                return Threading.TaskHelper.Completed;
            }

            return dispatcher.InvokeAsync(action).Task;
        }

        public Task<T> InvokeAsync<T>(Func<T> func)
        {
            Argument.IsNotNull("func", func);
            var dispatcher = DispatcherHelper.CurrentDispatcher;
            if (dispatcher == null)
            {
                return Task.FromResult(func());
            }

            return dispatcher.InvokeAsync(func).Task;
        }
    }

    public static class IDispatcherServiceExtensions
    {
        public static void Invoke(this IDispatcherService dispatcherService, Action action) => dispatcherService.Invoke(action, false);

        public static void InvokeIfRequired(this IDispatcherService dispatcherService, Action action) => dispatcherService.Invoke(action, true);

        public static void BeginInvoke(this IDispatcherService dispatcherService, Action action) => dispatcherService.BeginInvoke(action, false);

        public static void BeginInvokeIfRequired(this IDispatcherService dispatcherService, Action action) => dispatcherService.BeginInvoke(action, true);
    }
}
