/*
 * Serves returns product change entities through the shared generic repository base under
 * IReturnsProductChangeRepository.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.ReturnManagement;
using Torlenex.JTLWawi.Repositories.ReturnsManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    /// <summary>
    /// Keyed by int, and the class body holds only the constructor.
    /// </summary>
    public class ReturnsProductChangeRepository : EntityRepositoryBase<IReturnsProductChange, Entities.ReturnsProductChange, int>,
        IReturnsProductChangeRepository
    {
        public ReturnsProductChangeRepository(DbContext context) : base(context)
        {
        }
    }
}
