/*
 * Exposes the Attribut entity as IAttribut through the generic EntityRepositoryBase, using int as
 * its last type argument; the constructor only forwards the DbContext.
 */
using System.Data.Entity;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell.AttributeUsage;
using Torlenex.JTLWawi.Repositories.WawiAttributs;
using SharedJtlWawiDb1_0.Repository;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class AttributRepository : EntityRepositoryBase<IAttribut, Attribut, int>, IAttributRepository
    {
        public AttributRepository(DbContext context) : base(context)
        {
        }
    }
}
