/*
 * Gives Guid-keyed Entity Framework storage for product filter records, adding no behaviour beyond
 * the inherited Catel repository operations.
 */
using System;
using System.Data.Entity;
using Catel.Data.Repositories;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Storage.Repository
{
    internal class ProductFilterRepository : EntityRepositoryBase<ProductFilterModel, Guid>, IProductFilterRepository
    {
        public ProductFilterRepository(DbContext dbContext)
            : base(dbContext)
        {
        }
    }
}
