/*
 * Declares a disposable service contract for workflows. It offers queryable sets of workflows,
 * actions, conditions, queues, logs, properties and events. It adds or updates and removes
 * workflows, properties, actions, conditions and events, and updates or removes queue entries.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Workflow;

namespace Torlenex.JTLWawi
{
    public interface IWorkflowService : IDisposable, IBaseService, ISupportFeatures<IBaseService>
    {

        IQueryable<IWorkflow> Workflows { get; }

        IQueryable<IWorkflowAction> WorkflowActions { get; }

        IQueryable<IWorkflowCondition> WorkflowConditions { get; }

        IQueryable<IWorkflowQueue> WorkflowQueues { get; }

        IQueryable<IWorkflowLog> WorkflowLogs { get; }

        IQueryable<IWorkflowProperty> WorkflowProperties { get; }

        IQueryable<IWorkflowEvent> WorkflowEvents { get; }

        /// <summary>
        /// The AddOrUpdate methods return the entity typed as its interface, and each Remove method
        /// reports its outcome as a bool.
        /// </summary>
        IWorkflow AddOrUpdateWorkflow(IWorkflow workflow);

        bool RemoveWorkflow(IWorkflow workflow);

        IWorkflowProperty AddOrUpdateWorkflowProperty(IWorkflowProperty property);

        bool RemoveWorkflowProperty(IWorkflowProperty property);

        IWorkflowAction AddOrUpdateWorkflowAction(IWorkflowAction property);

        bool RemoveWorkflowAction(IWorkflowAction property);

        IWorkflowCondition AddOrUpdateWorkflowCondition(IWorkflowCondition property);

        bool RemoveWorkflowCondition(IWorkflowCondition property);

        IWorkflowEvent AddOrUpdateWorkflowEvent(IWorkflowEvent property);

        bool RemoveWorkflowEvent(IWorkflowEvent property);

        /// <summary>
        /// Queue entries have only update and remove, with no add method, and logs have no write
        /// method in this interface.
        /// </summary>
        void UpdateWorkflowQueue(IWorkflowQueue queue);

        bool RemoveWorkflowQueue(IWorkflowQueue queue);
    }
}
