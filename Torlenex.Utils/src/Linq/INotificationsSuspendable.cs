namespace Torlenex.Utils.Linq
{
    /// <summary>
    ///     Interface for a collection that supports notification suspending.
    /// </summary>
    public interface INotificationsSuspendable
    {
        #region Methods

        /// <summary>
        ///     Suspend collection notifications like add and clear.
        /// </summary>
        void SuspendNotifications();

        /// <summary>
        ///     Resumes collection notifications like add and clear.
        /// </summary>
        void ResumeNotifications();
        #endregion Methods
    }
}
