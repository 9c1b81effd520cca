using Catel.MVVM;
using Catel.Services;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// The interface for informing provider about events that occured.
    /// </summary>
    /// <seealso cref="Torlenex.Utils.Service.IProvider" />
    public interface INotificationProvider : IProvider

    {
        /// <summary>
        /// Check SupportsFormat before calling GetInFormat with a format.
        /// </summary>
        bool SupportsFormat(NotificationExportFormat format);
        string GetInFormat(INotification notification, NotificationExportFormat format);
        /// <summary>
        /// GetViewModel pairs with INotification.Provider, which may be null.
        /// </summary>
        IViewModel GetViewModel(INotification notification);
    }
}
