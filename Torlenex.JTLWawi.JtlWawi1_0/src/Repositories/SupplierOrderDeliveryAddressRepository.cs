/*
 * Repository for supplier order delivery addresses, exposing Entities.SupplierOrderDeliveryAddress
 * as ILieferantenBestellungLieferAnschrift through the shared generic base.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Repositories.Purchase;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    /// <summary>
    /// Keyed by int. The model interface comes from the Modell root namespace, not from a purchase
    /// sub-namespace.
    /// </summary>
    public class SupplierOrderDeliveryAddressRepository : EntityRepositoryBase<ILieferantenBestellungLieferAnschrift, Entities.SupplierOrderDeliveryAddress, int>,
        ISupplierOrderDeliveryAddressRepository
    {
        public SupplierOrderDeliveryAddressRepository(DbContext context) : base(context)
        {
        }
    }
}
