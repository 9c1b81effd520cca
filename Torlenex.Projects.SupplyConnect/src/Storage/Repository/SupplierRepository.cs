/*
 * Stores supplier records keyed by Guid through Entity Framework, keeping its own reference to the
 * DbContext it also passes to the Catel base.
 */
using System;
using System.Data.Entity;
using Catel.Data.Repositories;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Storage.Repository
{
    internal class SupplierRepository : EntityRepositoryBase<SupplierModel, Guid>, ISupplierRepository
    {
        private readonly DbContext _dbContext;

        public SupplierRepository(DbContext dbContext) : base(dbContext)
        {
            _dbContext = dbContext;
        }

        /// <summary>
        /// The update is handled entirely by the base repository.
        /// </summary>
        public override void Update(SupplierModel entity)
        {
            base.Update(entity);
        }
    }
}
