/*
 * Exposes the Address entity as IAdresse10000 through the generic EntityRepositoryBase, using int
 * as its last type argument; the constructor only hands the DbContext to the base.
 */
using System.Data.Entity;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Repositories.CustomerManagement;
using SharedJtlWawiDb1_0.Repository;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class AddressRepository : EntityRepositoryBase<IAdresse10000, Address, int>, IAddressRepository
    {
        public AddressRepository(DbContext context) : base(context)
        {
        }
    }
}
