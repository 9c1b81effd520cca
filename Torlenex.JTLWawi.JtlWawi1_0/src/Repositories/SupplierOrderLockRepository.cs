/*
 * Repository for supplier order lock entities, exposed as ILieferantenBestellungLock through the
 * shared generic base.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.Purchase;
using Torlenex.JTLWawi.Repositories.Purchase;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    /// <summary>
    /// The key type argument is object, not int.
    /// </summary>
    public class SupplierOrderLockRepository : EntityRepositoryBase<ILieferantenBestellungLock, Entities.SupplierOrderLock, object>,
        ISupplierOrderLockRepository
    {
        public SupplierOrderLockRepository(DbContext context) : base(context)
        {
        }
    }
}
