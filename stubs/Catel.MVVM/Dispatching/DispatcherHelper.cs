// Small working replacement for Catel.MVVM, written from the callers: runs work on the WPF UI thread
// when there is one (the application's dispatcher), otherwise on the calling thread.
using System;
using System.Windows;
using System.Windows.Threading;

namespace Catel.Dispatching
{
    internal static class DispatcherHelper
    {
        public static Dispatcher CurrentDispatcher => Application.Current?.Dispatcher;

        /// <summary>Runs the action on the UI thread when one exists; false when there is none.</summary>
        public static bool TryInvoke(Action action)
        {
            var dispatcher = CurrentDispatcher;
            if (dispatcher == null)
            {
                return false;
            }

            if (dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                dispatcher.Invoke(action);
            }

            return true;
        }

        public static void Invoke(Action action)
        {
            if (!TryInvoke(action))
            {
                action();
            }
        }
    }
}
