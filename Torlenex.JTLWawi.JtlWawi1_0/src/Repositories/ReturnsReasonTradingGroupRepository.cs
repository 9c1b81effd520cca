/*
 * Repository for returns reason trading group entities on the shared generic base, and the class
 * declares nothing beyond its constructor.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.ReturnManagement;
using Torlenex.JTLWawi.Repositories.ReturnsManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    /// <summary>
    /// The key type argument is int.
    /// </summary>
    public class ReturnsReasonTradingGroupRepository : EntityRepositoryBase<IReturnsReasonTradingGroup, Entities.ReturnsReasonTradingGroup, int>,
        IReturnsReasonTradingGroupRepository
    {
        public ReturnsReasonTradingGroupRepository(DbContext context) : base(context)
        {
        }
    }
}
