using System;
using Catel.Data.Repositories;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Storage.Repository
{
    /// <summary>
    /// Repository of the <see cref="PluginPropertiesModel"/> entities in the supply connect store.
    /// </summary>
    public interface IPluginPropertiesRepository : IEntityRepository<PluginPropertiesModel, Guid>
    {
    }
}
