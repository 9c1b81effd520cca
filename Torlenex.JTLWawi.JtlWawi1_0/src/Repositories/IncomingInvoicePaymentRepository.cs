using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.Modell.Purchase;
using Torlenex.JTLWawi.Repositories.Purchase;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    /// <summary>
    /// Maps the payments of incoming invoices onto their entity (tZahlung, linked by
    /// kEingangsrechnung). The key is an int, and all loading and saving come from the base.
    /// </summary>
    public class IncomingInvoicePaymentRepository : EntityRepositoryBase<IIncomingInvoicePayment, Entities.Payment, int>,
        IIncomingInvoicePaymentRepository
    {
        public IncomingInvoicePaymentRepository(DbContext context) : base(context)
        {
        }
    }
}
