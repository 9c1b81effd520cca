/*
 * Implements IWorkflowActionRepository by mapping IWorkflowAction onto the WorkflowAction entity
 * with an int key. Every operation is inherited unchanged from the shared EntityRepositoryBase.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    using System.Data.Common;
    using System.Linq.Expressions;

    using Catel;
    using Catel.Reflection;

    using JetBrains.Annotations;

    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using Torlenex.JTLWawi.JtlWawi1_0.Storage;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.Workflow;
    using Torlenex.JTLWawi.Repositories;
    using Torlenex.JTLWawi.Repositories.Workflows;

    // ReSharper disable once ClassNeverInstantiated.Global JTLReferenced
    public class WorkflowActionRepository
        : SharedJtlWawiDb1_0.Repository.EntityRepositoryBase<IWorkflowAction, WorkflowAction, int>,
          IWorkflowActionRepository
    {
        #region Constructors and Destructors

        /// <summary>
        /// The context goes straight to the base class; nothing else is set up here.
        /// </summary>
        public WorkflowActionRepository([NotNull] System.Data.Entity.DbContext context) : base(context)
        {
        }

        #endregion
    }
}
