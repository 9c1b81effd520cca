/*
 * Wraps incoming invoice position entities in the shared generic repository base with int keys,
 * and the class declares only its constructor.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.Purchase;
using Torlenex.JTLWawi.Repositories.Purchase;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class IncomingInvoicePositionRepository : EntityRepositoryBase<IIncomingInvoicePosition, Entities.IncomingInvoicePosition, int>,
        IIncomingInvoicePositionRepository
    {
        /// <summary>
        /// The context is handed to the base.
        /// </summary>
        public IncomingInvoicePositionRepository(DbContext context) : base(context)
        {
        }
    }
}
