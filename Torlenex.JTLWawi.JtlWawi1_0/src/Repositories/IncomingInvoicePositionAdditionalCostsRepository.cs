/*
 * Repository for incoming invoice position additional costs, implementing
 * IIncomingInvoicePositionAdditionalCostRepository on top of the shared generic base.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.Purchase;
using Torlenex.JTLWawi.Repositories.Purchase;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    /// <summary>
    /// The key type argument is object rather than int, so keys for these rows are not typed to a
    /// single integer.
    /// </summary>
    public class IncomingInvoicePositionAdditionalCostsRepository : EntityRepositoryBase<IIncomingInvoicePositionAdditionalCosts, Entities.IncomingInvoicePositionAdditionalCosts, object>,
        IIncomingInvoicePositionAdditionalCostRepository
    {
        public IncomingInvoicePositionAdditionalCostsRepository(DbContext context) : base(context)
        {
        }
    }
}
