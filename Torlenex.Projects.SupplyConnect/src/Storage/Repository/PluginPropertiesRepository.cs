/*
 * Provides Guid-keyed storage for plugin property records over the supplied DbContext, adding
 * nothing to the inherited Catel repository behaviour.
 */
using System;
using System.Data.Entity;
using Catel.Data.Repositories;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Storage.Repository
{
    internal class PluginPropertiesRepository : EntityRepositoryBase<PluginPropertiesModel, Guid>, IPluginPropertiesRepository
    {
        public PluginPropertiesRepository(DbContext dbContext)
            : base(dbContext)
        {
        }
    }
}
