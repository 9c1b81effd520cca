/*
 * Contract for a handler of incoming entities of one TargetType; CanProcess reports whether it can
 * run, and ProcessEntitiesAsync receives a tenant identifier, a user id and the entities.
 */
namespace Torlenex.Projects.NetStock.Core.Services
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    using Catel.Services;

    using Torlenex.Projects.NetStock.Core.Models;

    public interface INetStockInboundDataProvider : IService
    {
        Type TargetType { get; }

        bool CanProcess { get; }

        Task ProcessEntitiesAsync(object tenantIdentifier, int userId, CancellationToken cancellationToken = default, params INetStockEntity[] entities);
    }
}
