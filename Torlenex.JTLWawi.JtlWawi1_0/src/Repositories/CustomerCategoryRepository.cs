/*
 * Exposes CustomerCategory as IKundenKategorie through the generic EntityRepositoryBase, using int
 * as its last type argument; the constructor only forwards the DbContext.
 */
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Catel.Data;
using Torlenex.JTLWawi.Repositories.CustomerManagement;
using SharedJtlWawiDb1_0.Repository;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class CustomerCategoryRepository : EntityRepositoryBase<Modell.IKundenKategorie, CustomerCategory, int>, IKundenKategorieRepository
    {
        public CustomerCategoryRepository(DbContext context) : base(context)
        {
        }
    }
}
