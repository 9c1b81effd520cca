/*
 * Int-keyed repository for incoming invoices, implementing IIncomingInvoiceRepository purely
 * through the shared generic base class.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.Purchase;
using Torlenex.JTLWawi.Repositories.Purchase;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class IncomingInvoiceRepository : EntityRepositoryBase<IIncomingInvoice, Entities.IncomingInvoice, int>,
        IIncomingInvoiceRepository
    {
        /// <summary>
        /// Nothing runs here beyond the base constructor.
        /// </summary>
        public IncomingInvoiceRepository(DbContext context) : base(context)
        {
        }
    } 
}
