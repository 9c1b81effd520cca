/*
 * Int-keyed repository for returns entities, implementing IReturnsRepository entirely through the
 * shared generic base class.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.ReturnManagement;
using Torlenex.JTLWawi.Repositories.ReturnsManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class ReturnsRepository : EntityRepositoryBase<IReturns, Entities.Returns, int>,
        IReturnsRepository
    {
        /// <summary>
        /// Hands the DbContext to the base.
        /// </summary>
        public ReturnsRepository(DbContext context) : base(context)
        {
        }
    }
}
