/*
 * Repository for supplier order invoice addresses, exposing Entities.SupplierOrderInvoiceAddress
 * as ILieferantenBestellungRechnungsAnschrift through the shared generic base.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Repositories.Purchase;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class SupplierOrderInvoiceAddressRepository : EntityRepositoryBase<ILieferantenBestellungRechnungsAnschrift, Entities.SupplierOrderInvoiceAddress, int>,
        ISupplierOrderInvoiceAddressRepository
    {
        /// <summary>
        /// The constructor only forwards the DbContext, and keys are int.
        /// </summary>
        public SupplierOrderInvoiceAddressRepository(DbContext context) : base(context)
        {
        }
    }
}
