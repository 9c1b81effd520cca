/*
 * Entity Framework repository for ICEShippingMethodMapping entities keyed by Guid; the class only
 * hands its DbContext to the Catel repository base.
 */
using System.Data.Entity;
using Catel.Data.Repositories;
using Torlenex.Projects.InterCompanyExchange.Model;

namespace Torlenex.Projects.InterCompanyExchange.Repositories
{
	internal class ICEShippingMethodMappingRespository : EntityRepositoryBase<ICEShippingMethodMapping, System.Guid>, IICEShippingMethodMappingRespository
	{
		public ICEShippingMethodMappingRespository(DbContext dbContext) : base(dbContext)
		{
		}
	}
}
