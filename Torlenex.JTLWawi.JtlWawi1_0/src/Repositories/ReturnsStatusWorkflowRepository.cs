/*
 * Serves returns status workflow entities through the shared generic repository base under
 * IReturnsStatusWorkflowRepository, keyed by int.
 */
using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.Modell.ReturnManagement;
using Torlenex.JTLWawi.Repositories.ReturnsManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class ReturnsStatusWorkflowRepository : EntityRepositoryBase<IReturnsStatusWorkflow, Entities.ReturnsStatusWorkflow, int>,
        IReturnsStatusWorkflowRepository
    {
        /// <summary>
        /// Only passes the DbContext to the base.
        /// </summary>
        public ReturnsStatusWorkflowRepository(DbContext context) : base(context)
        {
        }
    }
}
