/*
 * Stores price calculation records keyed by Guid through the supplied DbContext; all reads and
 * writes come from the inherited Catel repository base.
 */
using System;
using System.Data.Entity;
using Catel.Data.Repositories;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Storage.Repository
{
    internal class PriceCalculationRepository : EntityRepositoryBase<PriceCalculationModel, Guid>, IPriceCalculationRepository
    {
        public PriceCalculationRepository(DbContext dbContext)
            : base(dbContext)
        {
        }
    }
}
