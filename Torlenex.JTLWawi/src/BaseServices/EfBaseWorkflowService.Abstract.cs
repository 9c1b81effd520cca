/*
 * Declares the workflow members of the workflow service. These are add-or-update and remove calls
 * for workflows, actions, conditions, events and properties, remove and update calls for queue
 * entries, and IQueryable sources for each of these and for workflow logs. Every member is
 * virtual, with a body that throws NotImplementedException. A derived service must override each
 * member it wants to offer, and calling one that is not overridden always throws.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Workflow;
using Torlenex.JTLWawi.Repositories.Workflows;

namespace Torlenex.JTLWawi.BaseServices
{
    public abstract partial class EfBaseWorkflowService<TContext, TService>
    {
        /// <summary>
        /// The add-or-update calls return the workflow object itself rather than an id.
        /// </summary>
        public virtual IWorkflow AddOrUpdateWorkflow(IWorkflow workflow) => throw new NotImplementedException();

        public virtual IWorkflowAction AddOrUpdateWorkflowAction(IWorkflowAction property) => throw new NotImplementedException();

        public virtual IWorkflowCondition AddOrUpdateWorkflowCondition(IWorkflowCondition property) => throw new NotImplementedException();

        public virtual IWorkflowEvent AddOrUpdateWorkflowEvent(IWorkflowEvent property) => throw new NotImplementedException();

        public virtual IWorkflowProperty AddOrUpdateWorkflowProperty(IWorkflowProperty property) => throw new NotImplementedException();

        /// <summary>
        /// The remove calls report their outcome as a bool.
        /// </summary>
        public virtual bool RemoveWorkflow(IWorkflow workflow) => throw new NotImplementedException();

        public virtual bool RemoveWorkflowAction(IWorkflowAction property) => throw new NotImplementedException();

        public virtual bool RemoveWorkflowCondition(IWorkflowCondition property) => throw new NotImplementedException();

        public virtual bool RemoveWorkflowEvent(IWorkflowEvent property) => throw new NotImplementedException();

        public virtual bool RemoveWorkflowProperty(IWorkflowProperty property) => throw new NotImplementedException();

        public virtual bool RemoveWorkflowQueue(IWorkflowQueue queue) => throw new NotImplementedException();

        /// <summary>
        /// The one write member with no return value; it throws unless overridden.
        /// </summary>
        public virtual void UpdateWorkflowQueue(IWorkflowQueue queue) => throw new NotImplementedException();

        /// <summary>
        /// Reading any of these properties throws unless its getter is overridden, so not even a
        /// query can be built on them otherwise.
        /// </summary>
        public virtual IQueryable<IWorkflowAction> WorkflowActions => throw new NotImplementedException();

        public virtual IQueryable<IWorkflowCondition> WorkflowConditions => throw new NotImplementedException();

        public virtual IQueryable<IWorkflowEvent> WorkflowEvents => throw new NotImplementedException();

        public virtual IQueryable<IWorkflowLog> WorkflowLogs => throw new NotImplementedException();

        public virtual IQueryable<IWorkflowProperty> WorkflowProperties => throw new NotImplementedException();

        public virtual IQueryable<IWorkflowQueue> WorkflowQueues => throw new NotImplementedException();

        public virtual IQueryable<IWorkflow> Workflows => throw new NotImplementedException();
    }
}
