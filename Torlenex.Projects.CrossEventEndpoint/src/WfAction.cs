/*
 * Wraps one queued workflow entry as an action handed to a consumer, and marks the entry as
 * dequeued while it is in use. The constructor stamps DequeuedTime in a fresh context. Callers
 * then read the event data and payload, call Commit once they have processed it, and dispose. On
 * dispose, a committed entry is deleted from the queue, while an uncommitted one has DequeuedTime
 * cleared so it becomes available again. Each database step opens its own short-lived context from
 * the factory, so the held entity objects are only read for their values.
 */
namespace Torlenex.Projects.CrossEventEndpoint
{
    using System;
    using System.Data.Entity;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    using Catel;

    using Common.Logging;

    using QuareZo.CrossEvent.Endpoint.Core;
    using QuareZo.CrossEvent.Endpoint.Core.Enums;

    using Torlenex.Projects.CrossEventEndpoint.Data;
    using Torlenex.Projects.CrossEventEndpoint.Storage;

    internal class WfAction : Disposable, IWfAction
    {
        private readonly IEndpointDbContextFactory _endpointDbContextFactory;

        private readonly WorkflowRegistration _workflowRegistration;

        private readonly WorkflowRegistrationQueue _workflowRegistrationQueue;

        private bool _isCommited;

        public WfAction(WorkflowRegistration workflowRegistration, WorkflowRegistrationQueue workflowRegistrationQueue, IEndpointDbContextFactory endpointDbContextFactory)
        {
            this._workflowRegistration = workflowRegistration;
            this._workflowRegistrationQueue = workflowRegistrationQueue;
            this._endpointDbContextFactory = endpointDbContextFactory;
            // Any failure while stamping the dequeue time is ignored, so construction completes
            // even if the entry is gone or the database cannot be reached.
            try
            {
                using (var context = _endpointDbContextFactory.Create())
                {
                    var queue = context.RegistrationQueues.Include(x => x.Registration).Single(x => x.Id == workflowRegistrationQueue.Id);
                    queue.DequeuedTime = DateTime.UtcNow;
                    context.SaveChanges();
                }
            }
            catch (Exception)
            {
                // swallow
            }
        }

        public int ObjectId => this._workflowRegistrationQueue.ObjectId;

        public EventObjektType ObjektType => this._workflowRegistration.ObjectType;

        public int EventTypeNum => this._workflowRegistration.Event;

        public string Tenant => this._workflowRegistrationQueue.Tenant;

        public string PayLoadFormat => this._workflowRegistrationQueue.PayLoadFormat;

        public object GetEventType()
        {
            return this.ObjektType.GetEventType(this.EventTypeNum.ToString());
        }

        public TEventType GetEventType<TEventType>() where TEventType : struct
        {
            return (TEventType)this.ObjektType.GetEventType(this.EventTypeNum.ToString());
        }

        public Stream GetPayloadStream()
        {
            // A null payload yields an empty stream rather than null, so readers can always
            // consume the result.
            return new MemoryStream(this._workflowRegistrationQueue.PayLoad ?? new byte[0]);
        }

        public void Commit()
        {
            // Only sets a flag; the queue entry is removed later in DisposeManaged, not here.
            this._isCommited = true;
        }

        private static ILog Logger => LogManager.GetLogger(typeof(WfAction));

        protected override void DisposeManaged()
        {
            using (var context = this._endpointDbContextFactory.Create())
            {
                // Re-reads the entry by Id in a new context. Single throws if the row no longer
                // exists, so disposal fails in that case.
                var queue = context.RegistrationQueues.Include(x => x.Registration).Single(x => x.Id == this._workflowRegistrationQueue.Id);
                if (this._isCommited)
                {
                    Logger.DebugFormat(CultureInfo.CurrentCulture, "Action Removed, {0}", queue.Id);
                    context.RegistrationQueues.Remove(queue);
                }
                else
                {
                    Logger.DebugFormat(CultureInfo.CurrentCulture, "Action Dequeued, {0}", queue.Id);
                    queue.DequeuedTime = null;
                }
                
                context.SaveChanges();
            }
        }
    }
}
