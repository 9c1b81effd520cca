/*
 * Stores delivery state records keyed by Guid through the given DbContext, relying entirely on the
 * inherited Catel repository operations.
 */
using System;
using System.Data.Entity;
using Catel.Data.Repositories;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Storage.Repository
{
    internal class DeliveryStateRepository : EntityRepositoryBase<DeliveryStateModel, Guid>, IDeliveryStateRepository
    {
        public DeliveryStateRepository(DbContext dbContext)
            : base(dbContext)
        {
        }
    }
}
