using Catel.Services;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Providers are registered by Type.
    /// </summary>
    public interface INotificationService : IService
    {
        void RegisterNotificationProvider(System.Type notificationProvider);

        /// <summary>
        /// The notification is delivered per tenant.
        /// </summary>
        Task NotifyAsync(object tenantIdentifier, INotification notification, CancellationToken cancellationToken = default);
    }
}
