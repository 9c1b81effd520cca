using System;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Provides information about created <see cref="INotification" />.
    /// </summary>
    public partial interface INotification
    {
        /// <summary>
        /// The error code to identify any errors. Might be `null`.
        /// </summary>
        string ErrorCode { get; }

        /// <summary>
        /// The owner of the current notification. Might be `null`.
        /// </summary>
        string Owner { get; }

        /// <summary>
        /// The group of current notification. Might be `null`.
        /// </summary>
        string Group { get; }

        /// <summary>
        /// The provider that can generate a <see cref="Catel.MVVM.IViewModel"/> for this notification. Might be `null`.
        /// </summary>
        Type Provider { get; }

        /// <summary>
        /// The title of the current notification.
        /// </summary>
        string Title { get; }

        /// <summary>
        /// The level of the current notification.
        /// </summary>
        NotificationLevel Level { get; }
    }
}
