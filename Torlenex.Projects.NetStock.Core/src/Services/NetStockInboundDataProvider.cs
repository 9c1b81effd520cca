/*
 * Abstract Catel service base that processes incoming entities for a tenant and a user id.
 * TargetType reports the entity type handled, and CanProcess reports whether the subclass can run.
 */
using Catel.Services;

using System;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Projects.NetStock.Core.Services;
public abstract class NetStockInboundDataProvider<TType> : ServiceBase, INetStockInboundDataProvider where TType : INetStockEntity
{
    public Type TargetType => typeof(TType);

    public abstract bool CanProcess { get; }

    public abstract Task ProcessEntitiesAsync(object tenantIdentifier, int userId, CancellationToken cancellationToken = default, params INetStockEntity[] entities);
}
