/*
 * Entity Framework repository for TenantRelationshipModel entities keyed by Guid, passing its
 * DbContext straight to the Catel repository base.
 */
using System.Data.Entity;
using Catel.Data.Repositories;
using Torlenex.Projects.InterCompanyExchange.Model;

namespace Torlenex.Projects.InterCompanyExchange.Repositories
{
	internal class TenantRelationshipRepository : EntityRepositoryBase<TenantRelationshipModel, System.Guid>, ITenantRelationshipRepository
	{
		public TenantRelationshipRepository(DbContext dbContext) : base(dbContext)
		{
		}
	}
}
