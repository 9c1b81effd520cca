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
        public abstract IWorkflow AddOrUpdateWorkflow(IWorkflow workflow);

        public abstract IWorkflowAction AddOrUpdateWorkflowAction(IWorkflowAction property);

        public abstract IWorkflowCondition AddOrUpdateWorkflowCondition(IWorkflowCondition property);

        public abstract IWorkflowEvent AddOrUpdateWorkflowEvent(IWorkflowEvent property);

        public abstract IWorkflowProperty AddOrUpdateWorkflowProperty(IWorkflowProperty property);

        public abstract bool RemoveWorkflow(IWorkflow workflow);

        public abstract bool RemoveWorkflowAction(IWorkflowAction property);

        public abstract bool RemoveWorkflowCondition(IWorkflowCondition property);

        public abstract bool RemoveWorkflowEvent(IWorkflowEvent property);

        public abstract bool RemoveWorkflowProperty(IWorkflowProperty property);

        public abstract bool RemoveWorkflowQueue(IWorkflowQueue queue);

        public abstract void UpdateWorkflowQueue(IWorkflowQueue queue);

        public abstract IQueryable<IWorkflowAction> WorkflowActions { get; }

        public abstract IQueryable<IWorkflowCondition> WorkflowConditions { get; }

        public abstract IQueryable<IWorkflowEvent> WorkflowEvents { get; }

        public abstract IQueryable<IWorkflowLog> WorkflowLogs { get; }

        public abstract IQueryable<IWorkflowProperty> WorkflowProperties { get; }

        public abstract IQueryable<IWorkflowQueue> WorkflowQueues { get; }

        public abstract IQueryable<IWorkflow> Workflows { get; }
    }
}
