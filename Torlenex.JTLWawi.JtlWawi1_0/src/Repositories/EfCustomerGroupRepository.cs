/*
 * Derives from EntityRepositoryBase to map the int-keyed EfCustomerGroup entity onto the
 * IKundenGruppe100000 model, and offers it as IKundenGruppeRepository. The class declares nothing
 * beyond its constructor.
 */
using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using DelegateDecompiler;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Repositories.CustomerManagement;
using SharedJtlWawiDb1_0.Repository;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    /// <summary>
    /// Customer groups served from the EfCustomerGroup entity through the IKundenGruppe100000
    /// model.
    /// </summary>
    public class EfCustomerGroupRepository : EntityRepositoryBase<IKundenGruppe100000, EfCustomerGroup, int>, IKundenGruppeRepository
    {
        /// <summary>
        /// The given DbContext goes unchanged to the base class, and nothing else is set up here.
        /// </summary>
        public EfCustomerGroupRepository(DbContext context) : base(context)
        {
        }
    }
}
