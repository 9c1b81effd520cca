/*
 * Exposes CustomerGroupAttribute as IKundenGruppenAttribute through the generic
 * EntityRepositoryBase and IKundenGruppenAttributeRepository, using int as its last type argument;
 * the constructor only forwards the DbContext.
 */
using System.Data.Entity;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Repositories.CustomerManagement;
using SharedJtlWawiDb1_0.Repository;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class CustomerGroupAttributeRepository : EntityRepositoryBase<IKundenGruppenAttribute, CustomerGroupAttribute, int>, IKundenGruppenAttributeRepository
    {
        public CustomerGroupAttributeRepository(DbContext context) : base(context)
        {
        }
    }
}
