using System;
using System.Collections.Generic;

namespace Torlenex.Core.Services.Model
{
    /// <inheritdoc />
    public abstract class BaseClient : BaseDbEntity, IClient
    {
        /// <summary>Initializes a new instance of the <see cref="BaseClient"/> class.</summary>
        protected BaseClient() { }

        /// <inheritdoc />
        public abstract Guid ApplicationContextId { get; set; }

        /// <inheritdoc />
        public abstract string ApplicationName { get; set; }

        /// <inheritdoc />
        public abstract string FingerPrint { get; set; }

        /// <inheritdoc />
        public abstract string HostName { get; set; }

        /// <inheritdoc />
        public abstract bool IsOnline { get; }

        /// <inheritdoc />
        public abstract int ProcessId { get; set; }

        /// <inheritdoc />
        public abstract string ProfileName { get; set; }

        /// <inheritdoc />
        public abstract int? ParentProcessId { get; set; }

        /// <inheritdoc />
        public abstract DateTime LastOnline { get; set; }

        /// <inheritdoc />
        public abstract IEnumerable<IClientIpAddress> IpAddresses { get; }

        /// <inheritdoc />
        public abstract DateTime? StartDate { get; set; }
    }
}
