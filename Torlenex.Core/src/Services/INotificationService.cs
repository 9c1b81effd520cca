/*
 * Notification service contract, with a synchronous wrapper around NotifyAsync and a generic
 * shortcut for registering a provider type.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    public interface INotificationService : IService
    {
        Task NotifyAsync(object tenantIdentifier, INotification notification, CancellationToken cancellationToken = default(CancellationToken));

        void RegisterNotificationProvider(Type provider);
    }

    public static class NotificationServiceExtensions
    {
        /// <summary>
        /// Validates all three arguments before anything is sent, then blocks the calling thread
        /// until NotifyAsync finishes.
        /// </summary>
        public static void Notify(this INotificationService @this, object tenantIdentifier, INotification notification)
        {
            if (@this == null)
            {
                throw new ArgumentNullException(nameof(@this));
            }

            if (tenantIdentifier == null)
            {
                throw new ArgumentNullException(nameof(tenantIdentifier));
            }

            if (notification == null)
            {
                throw new ArgumentNullException(nameof(notification));
            }
            
            // GetResult rethrows the task's original exception rather than wrapping it in an
            // AggregateException, and the caller's thread stays blocked until the task completes.
            @this.NotifyAsync(tenantIdentifier, notification, CancellationToken.None).ConfigureAwait(false).GetAwaiter().GetResult();
        }
        

        /// <summary>
        /// Passes typeof(T), so the INotificationProvider constraint is checked at compile time
        /// rather than left to RegisterNotificationProvider.
        /// </summary>
        public static void RegisterNotificationProvider<T>(this INotificationService @this) where T : INotificationProvider
        {
            @this.RegisterNotificationProvider(typeof(T));
        }
    }
}
