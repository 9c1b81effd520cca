/*
 * Repository for returns status language entities, built on the shared generic base.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.ReturnManagement;
using Torlenex.JTLWawi.Repositories.ReturnsManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    /// <summary>
    /// Keyed by object rather than int, matching the returns reason language repository.
    /// </summary>
    public class ReturnsStatusLanguageRepository : EntityRepositoryBase<IReturnsStatusLanguage, Entities.ReturnsStatusLanguage, object>,
        IReturnsStatusLanguageRepository
    {
        public ReturnsStatusLanguageRepository(DbContext context) : base(context)
        {
        }
    }
}
