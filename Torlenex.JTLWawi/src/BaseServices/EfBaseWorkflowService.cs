/*
 * An abstract Entity Framework base for the workflow service that also exposes five repositories,
 * for workflows, actions, conditions, properties and events. Its constructors pass their arguments
 * unchanged to the base class, and each repository property fetches its instance through the
 * inherited GetLazyRepository on every read.
 */
using System.Data;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Workflow;
using Torlenex.JTLWawi.Repositories.Workflows;

namespace Torlenex.JTLWawi.BaseServices
{
    public abstract partial class EfBaseWorkflowService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, IWorkflowService, IWorkflowManagementRepositories where TContext : System.Data.Entity.DbContext where TService : EntityFrameworkBaseService<TContext, TService>
    {
        protected EfBaseWorkflowService(TContext context, IDbConnection databaseConnection, string connString)
            : base(context, databaseConnection, connString)
        { }

        protected EfBaseWorkflowService(TContext oldctx) : base(oldctx)
        { }
        protected EfBaseWorkflowService(IDbConnection databaseConnection) : base(databaseConnection)
        { }
        protected EfBaseWorkflowService(string connString) : base(connString)
        { }

        /// <summary>
        /// Returns the Value of the lazy wrapper that GetLazyRepository gives back, so whether
        /// repeated reads share one instance depends on that method; being virtual, it lets a
        /// derived service supply its own repository.
        /// </summary>
        public virtual IWorkflowRepository BaseRepository => GetLazyRepository<IWorkflowRepository>(true).Value;

        public virtual IWorkflowActionRepository ActionRepository => GetLazyRepository<IWorkflowActionRepository>(true).Value;

        public virtual IWorkflowConditionRepository ConditionRepository => GetLazyRepository<IWorkflowConditionRepository>(true).Value;

        public virtual IWorkflowPropertyRepository PropertyRepository => GetLazyRepository<IWorkflowPropertyRepository>(true).Value;

        public virtual IWorkflowEventRepository EventRepository => GetLazyRepository<IWorkflowEventRepository>(true).Value;
    }
}
