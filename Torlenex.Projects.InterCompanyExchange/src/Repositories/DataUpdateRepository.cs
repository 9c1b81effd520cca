/*
 * Entity Framework repository for DataUpdateModel entities with an object key; it only passes its
 * DbContext to the Catel base.
 */
using System.Data.Entity;
using Catel.Data.Repositories;
using Torlenex.Projects.InterCompanyExchange.Model;

namespace Torlenex.Projects.InterCompanyExchange.Repositories
{
	internal class DataUpdateRepository : EntityRepositoryBase<DataUpdateModel, object>, IDataUpdateRepository
	{
		public DataUpdateRepository(DbContext dbContext) : base(dbContext)
		{
		}
	}
}
