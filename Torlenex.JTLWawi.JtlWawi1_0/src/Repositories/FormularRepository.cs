/*
 * Typed repository for Formular entities with int keys, built entirely on the shared generic
 * repository base and its constructor.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.Formular;
using Torlenex.JTLWawi.Repositories.Formular;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class FormularRepository : EntityRepositoryBase<IFormular, Entities.Formular, int>,
        IFormularRepository
    {
        public FormularRepository(DbContext context) : base(context)
        {
        }
    }
}
