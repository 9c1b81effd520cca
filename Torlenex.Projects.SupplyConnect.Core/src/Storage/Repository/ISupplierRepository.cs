using System;
using Catel.Data.Repositories;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Storage.Repository
{
    /// <summary>
    /// Repository of the <see cref="SupplierModel"/> entities in the supply connect store.
    /// </summary>
    public interface ISupplierRepository : IEntityRepository<SupplierModel, Guid>
    {
    }
}
