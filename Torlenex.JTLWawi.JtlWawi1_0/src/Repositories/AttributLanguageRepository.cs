/*
 * Exposes AttributLanguage as IAttributLanguage through EntityRepositoryBase, with nullable object
 * instead of int as the last type argument; the constructor only forwards the DbContext to the
 * base class.
 */
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Catel.Data;
using Torlenex.JTLWawi.Modell.AttributeUsage;
using Torlenex.JTLWawi.Repositories.WawiAttributs;
using SharedJtlWawiDb1_0.Repository;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class AttributLanguageRepository : EntityRepositoryBase<IAttributLanguage, AttributLanguage, object?>, IAttributLanguageRepository
    {
        public AttributLanguageRepository(DbContext context) : base(context)
        {
        }
    }
}
