/*
 * Provides Guid-keyed storage for PriceBeatifierModel records over the given DbContext, using only
 * operations inherited from the Catel repository base.
 */
using System;
using System.Data.Entity;
using Catel.Data.Repositories;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Storage.Repository
{
    internal class PriceBeatifierRepository : EntityRepositoryBase<PriceBeatifierModel, Guid>, IPriceBeatifierRepository
    {
        public PriceBeatifierRepository(DbContext dbContext)
            : base(dbContext)
        {
        }
    }
}
