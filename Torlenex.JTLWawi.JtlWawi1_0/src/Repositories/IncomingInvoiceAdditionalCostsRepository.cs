/*
 * Gives the purchase layer an int-keyed repository for incoming invoice additional costs, relying
 * solely on the shared generic base class.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.Purchase;
using Torlenex.JTLWawi.Repositories.Purchase;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class IncomingInvoiceAdditionalCostsRepository : EntityRepositoryBase<IIncomingInvoiceAdditionalCosts, Entities.IncomingInvoiceAdditionalCosts, int>,
        IIncomingInvoiceAdditionalCostsRepository
    {
        /// <summary>
        /// Passes the DbContext through unchanged.
        /// </summary>
        public IncomingInvoiceAdditionalCostsRepository(DbContext context) : base(context)
        {
        }
    }
}
