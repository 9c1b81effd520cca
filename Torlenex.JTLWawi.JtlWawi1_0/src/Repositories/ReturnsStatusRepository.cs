/*
 * Int-keyed repository for returns status entities, inheriting all behaviour beyond construction
 * from the shared generic base.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.ReturnManagement;
using Torlenex.JTLWawi.Repositories.ReturnsManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class ReturnsStatusRepository : EntityRepositoryBase<IReturnsStatus, Entities.ReturnsStatus, int>,
        IReturnsStatusRepository
    {
        /// <summary>
        /// Forwards the context.
        /// </summary>
        public ReturnsStatusRepository(DbContext context) : base(context)
        {
        }
    }
}
