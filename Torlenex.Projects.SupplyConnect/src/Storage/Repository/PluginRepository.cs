/*
 * Stores plugin records keyed by Guid through Entity Framework, with every operation inherited
 * from the Catel repository base.
 */
using System;
using System.Data.Entity;
using Catel.Data.Repositories;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Storage.Repository
{
    internal class PluginRepository : EntityRepositoryBase<PluginModel, Guid>, IPluginRepository
    {
        public PluginRepository(DbContext dbContext)
            : base(dbContext)
        {
        }
    }
}
