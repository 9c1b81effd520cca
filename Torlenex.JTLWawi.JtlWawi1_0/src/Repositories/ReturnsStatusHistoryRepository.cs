/*
 * Exposes returns status history entities through the shared generic repository base, keyed by
 * int.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.ReturnManagement;
using Torlenex.JTLWawi.Repositories.ReturnsManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class ReturnsStatusHistoryRepository : EntityRepositoryBase<IReturnsStatusHistory, Entities.ReturnsStatusHistory, int>,
        IReturnsStatusHistoryRepository
    {
        /// <summary>
        /// The constructor passes the DbContext through and does nothing else.
        /// </summary>
        public ReturnsStatusHistoryRepository(DbContext context) : base(context)
        {
        }
    }
}
