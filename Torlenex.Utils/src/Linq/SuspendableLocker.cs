/*
 * Suspends change notifications of an INotificationsSuspendable object for the lifetime of a using
 * block and resumes them on dispose. Any other object, or null, is left untouched.
 */
using System;

namespace Torlenex.Utils.Linq
{
    /// <summary>
    /// A locker for self written INotifyCollectionChanged and INotifyPropertyChanged.
    /// </summary>
    /// <seealso cref="System.IDisposable"/>
    internal class SuspendableLocker : IDisposable
    {
        #region Fields

        private readonly INotificationsSuspendable _element;

        #endregion

        #region Constructors

        public SuspendableLocker(object element)
        {
            _element = element as INotificationsSuspendable;
            _element?.SuspendNotifications();
        }

        public void Dispose()
        {
            _element?.ResumeNotifications();
        }

        #endregion
    }
}
