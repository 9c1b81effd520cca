/*
 * Gives a running job its trigger and job keys and optional tenant details. It also offers async
 * calls to send a heartbeat, report progress and switch tenant, plus typed reads of values by key.
 */
using System;
using System.Threading.Tasks;
using System.Threading;


namespace Torlenex.Core.Plugin
{
    public interface IContextAccessor
    {
        string TriggerKeyName { get; }
        string TriggerKeyGroup { get; }
        string JobKeyName { get; }
        string JobKeyGroup { get; }
        bool HasTenantInformation { get; }
        string TenantName { get; }
        int TenantId { get; }

        Task SendHeartBeatAsync(CancellationToken cancellationToken = default);
        Task ReportProgressAsync(decimal progress, string message, CancellationToken cancellationToken = default);
        Task<bool> SwitchActiveTenantAsync(string tenantIdentifier, CancellationToken cancellationToken = default);
        /// <summary>
        /// TType is limited to IConvertible types, such as the numeric primitives, bool and string.
        /// </summary>
        TType GetValue<TType>(string key) where TType : IConvertible;
    }
}
