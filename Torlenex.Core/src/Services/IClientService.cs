/*
 * Declares a service that names the application, exposes a fingerprint and the registered client
 * instances, reports whether the instance can start, and records when it starts and stops.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Catel.Services;

namespace Torlenex.Core.Services
{
    public interface IClientService : IService
    {
        string ApplicationName { get; set; }

        string FingerPrint { get; }

        IEnumerable<Model.IClient> RegistedInstances { get; }

        /// <summary>
        /// The attribute's error flag is set, so any use of this property is a compile error. The
        /// message names Current as its replacement.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Obsolete("Use `Current` instead. Will be removed in version 4.4.0.", true)]
        Model.IClient ThisInstance { get; }

        Model.IClient Current { get; }

        bool CanStart { get; }

        void InstanceStarted();

        void InstanceStopped();
    }
}
