using System;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Core.Plugin
{
    /// <summary>
    /// Base of the context accessors a host hands to an <see cref="IServiceAddInPlugin"/>: each accessor
    /// supplies the job's keys, its tenant and the way back to the host.
    /// </summary>
    public abstract class ContextAccessorBase : IContextAccessor
    {
        public abstract string TriggerKeyName { get; }

        public abstract string TriggerKeyGroup { get; }

        public abstract string JobKeyName { get; }

        public abstract string JobKeyGroup { get; }

        public abstract bool HasTenantInformation { get; }

        public abstract string TenantName { get; }

        public abstract int TenantId { get; }

        public abstract Task SendHeartBeatAsync(CancellationToken cancellationToken = default);

        public abstract Task ReportProgressAsync(decimal progress, string message, CancellationToken cancellationToken = default);

        public abstract Task<bool> SwitchActiveTenantAsync(string tenantIdentifier, CancellationToken cancellationToken = default);

        public abstract TType GetValue<TType>(string key) where TType : IConvertible;
    }
}
