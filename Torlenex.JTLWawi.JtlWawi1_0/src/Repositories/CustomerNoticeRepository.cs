/*
 * Exposes CustomerNotice as ICustomerNotice through the generic EntityRepositoryBase and
 * ICustomerNoticeRepository, using int as its last type argument; the constructor only forwards
 * the DbContext.
 */
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Catel.Data;
using Torlenex.JTLWawi.Modell.CustomerManagement;
using Torlenex.JTLWawi.Repositories.CustomerManagement;
using SharedJtlWawiDb1_0.Repository;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class CustomerNoticeRepository : EntityRepositoryBase<ICustomerNotice, CustomerNotice, int>, ICustomerNoticeRepository 
    {
        public CustomerNoticeRepository(DbContext context) : base(context)
        {
        }
    }
}
