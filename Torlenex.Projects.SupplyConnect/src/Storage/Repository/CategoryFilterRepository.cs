/*
 * Gives Entity Framework storage for category filter records keyed by Guid; all querying and
 * saving comes from the Catel repository base.
 */
using System;
using System.Data.Entity;
using Catel.Data.Repositories;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.Storage.Repository
{
    internal class CategoryFilterRepository : EntityRepositoryBase<CategoryFilterModel, Guid>, ICategoryFilterRepository
    {
        public CategoryFilterRepository(DbContext dbContext)
            : base(dbContext)
        {
        }
    }
}
