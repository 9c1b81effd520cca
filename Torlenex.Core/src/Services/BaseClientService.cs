using System.Collections.Generic;
using Catel;
using Catel.IoC;
using Catel.Logging;
using Catel.Services;
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Client Service to monitor all running M-Tools
    /// with one QUAREZO-client specified by Installation path and VI_instanceName
    /// </summary>
    public abstract class BaseClientService : ServiceBase, IClientService
    {
        /// <summary>
        /// Indicates that no further client instance can be started avoiding read-write access on same DB-Row
        /// This is set as read only by base class
        /// </summary>
        public virtual bool CanStart { get;protected set; } = true;

        /// <summary>
        /// Informs the client service that a new client has been started.
        /// </summary>
        public abstract void InstanceStarted();

        /// <summary>
        /// Informs the client service that the client has been stopped.
        /// </summary>
        public abstract void InstanceStopped();

        /// <summary>
        /// All client instances registered.
        /// </summary>
        public abstract IEnumerable<IClient> RegistedInstances { get; }

        /// <summary>
        /// Current client.
        /// </summary>
        public abstract IClient Current { get; }

        /// <summary>
        /// Current set ApplicationName
        /// </summary>
        public abstract string ApplicationName { get; set; }

        /// <summary>
        /// Current client.
        /// </summary>
        public IClient ThisInstance => Current;

        /// <summary>
        /// FingerPrint related to the assembly location of the calling process.
        /// </summary>
        public abstract string FingerPrint { get; }
    }
}
