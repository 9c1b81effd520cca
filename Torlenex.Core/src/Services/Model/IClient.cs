/*
 * Read-only view of a client process stored as a database entity, with IDbEntity supplying the
 * Guid Id. It holds application, host and process identity, online status with the last-seen time,
 * and the client's IP addresses.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.Core.Services.Model
{
    public interface IClient : IDbEntity
    {
        Guid ApplicationContextId
        {
            get;
        }

        string ApplicationName
        {
            get;
        }

        string FingerPrint
        {
            get;
        }

        string HostName
        {
            get;
        }

        bool IsOnline
        {
            get;
        }

        int ProcessId
        {
            get;
        }

        string ProfileName
        {
            get;
        }

        /// <summary>
        /// Null when no parent process id is recorded.
        /// </summary>
        int? ParentProcessId
        {
            get;
        }

        DateTime LastOnline
        {
            get;
        }

        IEnumerable<IClientIpAddress> IpAddresses
        {
            get;
        }

        /// <summary>
        /// Nullable, unlike LastOnline.
        /// </summary>
        DateTime? StartDate
        {
            get;
        }
    }
}
