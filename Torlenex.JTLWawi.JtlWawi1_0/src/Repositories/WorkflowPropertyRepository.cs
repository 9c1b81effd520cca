/*
 * Implements IWorkflowPropertyRepository by mapping IWorkflowProperty onto the WorkflowProperty
 * entity with an int key. Nothing is overridden, so the shared EntityRepositoryBase performs every
 * operation.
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
    public class WorkflowPropertyRepository
        : SharedJtlWawiDb1_0.Repository.EntityRepositoryBase<IWorkflowProperty, WorkflowProperty, int>,
          IWorkflowPropertyRepository
    {
        #region Constructors and Destructors

        /// <summary>
        /// Only forwards the context to the base constructor; no fields are kept here.
        /// </summary>
        public WorkflowPropertyRepository([NotNull] System.Data.Entity.DbContext context) : base(context)
        {
        }

        #endregion
    }
}
