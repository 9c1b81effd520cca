/*
 * Derives from EntityRepositoryBase to map the int-keyed Customer entity onto the IKunde100000
 * model, and offers it as IKundeRepository.
 */
using System.Data.Entity;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Repositories.CustomerManagement;
using SharedJtlWawiDb1_0.Repository;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    /// <summary>
    /// Customers, exposed through the IKunde100000 model version.
    /// </summary>
    public class CustomerRepository : EntityRepositoryBase<IKunde100000, Customer, int>, IKundeRepository
    {
        /// <summary>
        /// Only passes the context on to the base class and adds no state.
        /// </summary>
        public CustomerRepository(DbContext context) : base(context)
        {
        }
    }
}
