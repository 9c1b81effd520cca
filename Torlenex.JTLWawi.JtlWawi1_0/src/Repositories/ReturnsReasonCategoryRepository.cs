/*
 * Int-keyed repository for returns reason categories, delegating everything to the shared generic
 * base class.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.ReturnManagement;
using Torlenex.JTLWawi.Repositories.ReturnsManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class ReturnsReasonCategoryRepository : EntityRepositoryBase<IReturnsReasonCategory, Entities.ReturnsReasonCategory, int>,
        IReturnsReasonCategoryRepository
    {
        /// <summary>
        /// Receives the DbContext and passes it to the base.
        /// </summary>
        public ReturnsReasonCategoryRepository(DbContext context) : base(context)
        {
        }
    }
}
