using System;
using Catel.Data.Repositories;
using Torlenex.Projects.InterCompanyExchange.Model;

namespace Torlenex.Projects.InterCompanyExchange.Repositories
{
    /// <summary>
    /// Repository of the tenant relationships (implemented by <see cref="TenantRelationshipRepository"/>).
    /// </summary>
    public interface ITenantRelationshipRepository : IEntityRepository<TenantRelationshipModel, Guid>
    {
    }

    /// <summary>
    /// Repository of the stock and price update records (implemented by <see cref="DataUpdateRepository"/>).
    /// </summary>
    public interface IDataUpdateRepository : IEntityRepository<DataUpdateModel, object>
    {
    }

    /// <summary>
    /// Repository of the shipping method mappings (implemented by <see cref="ICEShippingMethodMappingRespository"/>).
    /// </summary>
    public interface IICEShippingMethodMappingRespository : IEntityRepository<ICEShippingMethodMapping, Guid>
    {
    }
}
