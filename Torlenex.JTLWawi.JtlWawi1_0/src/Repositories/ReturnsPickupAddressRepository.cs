/*
 * Exposes returns pickup address entities as IReturnsPickupAddress through the shared generic
 * repository base, keyed by int.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.ReturnManagement;
using Torlenex.JTLWawi.Repositories.ReturnsManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class ReturnsPickupAddressRepository : EntityRepositoryBase<IReturnsPickupAddress, Entities.ReturnsPickupAddress, int>,
        IReturnsPickupAddressRepository
    {
        /// <summary>
        /// The constructor only hands the DbContext on.
        /// </summary>
        public ReturnsPickupAddressRepository(DbContext context) : base(context)
        {
        }
    }
}
