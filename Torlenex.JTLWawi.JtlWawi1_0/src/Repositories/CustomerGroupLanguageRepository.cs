/*
 * Exposes CustomerGroupLanguage as IKundenGruppenSprache through EntityRepositoryBase, with
 * nullable object as the last type argument; the constructor only forwards the DbContext.
 */
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Catel.Data;
using Torlenex.JTLWawi.Repositories.CustomerManagement;
using SharedJtlWawiDb1_0.Repository;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class CustomerGroupLanguageRepository : EntityRepositoryBase<Modell.IKundenGruppenSprache,CustomerGroupLanguage, object?>, IKundenGruppenSpracheRepository
    {
        public CustomerGroupLanguageRepository(DbContext context) : base(context)
        {
        }
    }
}
