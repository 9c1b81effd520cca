/*
 * Derives from EntityRepositoryBase to map the int-keyed Contact entity onto the
 * Modell.IAnsprechpartner model, and offers it as IAnsprechpartnerKundenRepository.
 */
using System.Data.Entity;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Repositories.CustomerManagement;
using SharedJtlWawiDb1_0.Repository;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    /// <summary>
    /// Contacts, exposed through the contact-person repository interface.
    /// </summary>
    public class ContactRepository : EntityRepositoryBase<Modell.IAnsprechpartner, Contact, int>, IAnsprechpartnerKundenRepository
    {
        /// <summary>
        /// Only passes the context on to the base class and adds no state.
        /// </summary>
        public ContactRepository(DbContext context) : base(context)
        {
        }
    }
}
