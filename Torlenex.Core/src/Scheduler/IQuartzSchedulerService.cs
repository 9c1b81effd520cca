/*
 * Declares a service contract for getting Quartz schedulers and scheduler factories, with an
 * initialization flag and a shutdown call. Initialize takes an optional instance Guid.
 * GetServerScheduler and GetFactory take a clustered flag and optional NameValueCollection
 * parameters, while GetClientScheduler takes an address instead. The interface and several of its
 * members are marked obsolete without the error flag, so using them only produces compiler
 * warnings.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using Catel.Services;

namespace Torlenex.Core.Scheduler
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [Obsolete("Wird nicht mehr genutzt. Use `ITriggerService` instead. Will be treated as an error from version 5.0.0. Will be removed in version 6.0.0.")]
    public interface IQuartzSchedulerService : IService
    {
        bool IsInitialized { get; }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Obsolete("Wird nicht mehr genutzt. Use `ITriggerService` instead. Will be treated as an error from version 5.0.0. Will be removed in version 6.0.0.")]
        void Initialize(Guid? instanceId = null);
        
        /// <summary>
        /// This member carries no obsolete attribute of its own, but calling it still goes through
        /// the obsolete interface type.
        /// </summary>
        Quartz.IScheduler GetServerScheduler(bool clustered = false, NameValueCollection parameter = null);

        [Obsolete("Wird nicht mehr genutzt. Use `ITriggerService` instead. Will be treated as an error from version 5.0.0. Will be removed in version 6.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Quartz.IScheduler GetClientScheduler(string address, NameValueCollection parameter = null);

        Quartz.ISchedulerFactory GetFactory(bool clustered = false, NameValueCollection parameter = null);

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Obsolete("Wird nicht mehr genutzt. Use `ITriggerService` instead. Will be treated as an error from version 5.0.0. Will be removed in version 6.0.0.")]
        void Shutdown(bool waitForJobFinished = false);
    }
}
