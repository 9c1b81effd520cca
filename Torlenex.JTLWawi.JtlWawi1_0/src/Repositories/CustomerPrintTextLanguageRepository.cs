/*
 * Exposes CustomerPrintTextLanguage as IKundenDrucktextSprache through EntityRepositoryBase, with
 * nullable object as the last type argument; the constructor only forwards the DbContext to the
 * base.
 */
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Catel.Data;
using Torlenex.JTLWawi.Repositories.CustomerManagement;
using SharedJtlWawiDb1_0.Repository;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class CustomerPrintTextLanguageRepository : EntityRepositoryBase<Modell.IKundenDrucktextSprache, CustomerPrintTextLanguage, object?>, IKundenDrucktextSpracheRepository
    {
        public CustomerPrintTextLanguageRepository(DbContext context) : base(context)
        {
        }
    }
}
