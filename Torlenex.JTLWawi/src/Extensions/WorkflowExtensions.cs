using System;
using System.Collections.Generic;
using System.Linq;
using Catel;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Features.V100000;
using Torlenex.JTLWawi.Modell.Workflow;
using Torlenex.JTLWawi.Services;

namespace Torlenex.JTLWawi.Extensions
{
    /// <summary>
    /// Enthält diverse Methoden zusätzlich zum <see cref="IWorkflowService"/>.
    /// </summary>
    public static class WorkflowExtensions
    {
        /// <summary>
        /// Liefert den nächste Eintrag in der <see cref="IWorkflowQueue"/>.
        /// </summary>
        /// <param name="service">Der erweiterte Service.</param>
        /// <returns>Der nächste eintrag, Andernfalls <c>null</c>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="service"/> ist <c>null</c>.</exception>
        /// <exception cref="UnkownEntityException">Der Workflow zum Eintrag gibt es nicht.</exception>
        public static IWorkflowQueue DeQueueWorkflow(this IWorkflowService service)
        {
            Argument.IsNotNull(() => service);

            // FirstOrDefault applies no ordering, so which waiting entry comes out first depends
            // on the source's order.
            var entry = service.WorkflowQueues.FirstOrDefault(x => x.State == NWorkflowQueueState.Waiting);
            if (entry == null)
                return null;

            // Marking the entry Running before returning it stops the next call from picking it
            // again, provided the update is saved.
            entry.State = NWorkflowQueueState.Running;
            // The read and the update are two separate steps, so two callers running at the same
            // time can both get the same entry.
            service.UpdateWorkflowQueue(entry);
            return entry;
        }

        /// <summary>
        /// Liefert den nächsten wartenden <see cref="IWorkflowQueue"/> Eintrag zum angegebenen Workflow.
        /// </summary>
        /// <param name="service">Der erweiterte Service.</param>
        /// <param name="workflowId">Die ID des gesuchten Workflows.</param>
        /// <returns>Der nächste Eintrag mit dem angegebenen Workflow, Andernfalls <c>null</c>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="service"/> ist <c>null</c>.</exception>
        /// <exception cref="UnkownEntityException">Der Angegebene Workflow existiert nicht.</exception>
        public static IWorkflowQueue DeQueueWorkflow(this IWorkflowService service, int workflowId)
        {
            Argument.IsNotNull(() => service);

            // Same as the overload without a filter, limited to one workflow ID; no match returns
            // null, not an error.
            var entry = service.WorkflowQueues.FirstOrDefault(x => x.State == NWorkflowQueueState.Waiting && x.WorkflowId == workflowId);
            if (entry == null)
                return null;

            // Marked Running so the next call skips it.
            entry.State = NWorkflowQueueState.Running;
            service.UpdateWorkflowQueue(entry);
            return entry;
        }

        /// <summary>
        /// Liefert den nächsten wartenden <see cref="IWorkflowQueue"/> Eintrag zum angegebenen Workflow.
        /// </summary>
        /// <param name="service">Der erweiterte Service.</param>
        /// <param name="workflow">Der gesuchte Datensatz.</param>
        /// <returns>Der nächste Eintrag mit dem angegebenen Workflow, Andernfalls <c>null</c>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="service"/> ist <c>null</c>.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="workflow"/> ist <c>null</c>.</exception>
        /// <exception cref="UnkownEntityException">Der Angegebene Workflow existiert nicht.</exception>
        public static IWorkflowQueue DeQueueWorkflow(this IWorkflowService service, IWorkflow workflow)
        {
            Argument.IsNotNull(() => service);
            // Both arguments are checked before the ID is read.
            Argument.IsNotNull(() => workflow);

            return service.DeQueueWorkflow(workflow.Id);
        }

        /// <summary>
        /// Gibt alle <see cref="IProductWorkflow"/> Datensätze zurück.
        /// </summary>
        /// <param name="service">Der erweiterte Service.</param>
        /// <returns>Die Datensätze.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="service"/> ist <c>null</c>.</exception>
        public static IEnumerable<IProductWorkflow> GetProductWorkflows(this IWorkflowService service)
        {
            Argument.IsNotNull(() => service);
            // OfType filters the full workflow set in memory by its interface type.
            return service.Workflows.OfType<IProductWorkflow>();
        }

        /// <summary>
        /// Gibt alle <see cref="ICreditNoteWorkflow"/> Datensätze zurück.
        /// </summary>
        /// <param name="service">Der erweiterte Service.</param>
        /// <returns>Die Datensätze.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="service"/> ist <c>null</c>.</exception>
        public static IEnumerable<ICreditNoteWorkflow> GetCreditNoteWorkflows(this IWorkflowService service)
        {
            Argument.IsNotNull(() => service);
            return service.Workflows.OfType<ICreditNoteWorkflow>();
        }

        /// <summary>
        /// Gibt alle <see cref="IOfferWorkflow"/> Datensätze zurück.
        /// </summary>
        /// <param name="service">Der erweiterte Service.</param>
        /// <returns>Die Datensätze.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="service"/> ist <c>null</c>.</exception>
        public static IEnumerable<IOfferWorkflow> GetOfferWorkflows(this IWorkflowService service)
        {
            Argument.IsNotNull(() => service);
            return service.Workflows.OfType<IOfferWorkflow>();
        }

        /// <summary>
        /// Gibt alle <see cref="IOrderWorkflow"/> Datensätze zurück.
        /// </summary>
        /// <param name="service">Der erweiterte Service.</param>
        /// <returns>Die Datensätze.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="service"/> ist <c>null</c>.</exception>
        public static IEnumerable<IOrderWorkflow> GetOrderWorkflows(this IWorkflowService service)
        {
            Argument.IsNotNull(() => service);
            return service.Workflows.OfType<IOrderWorkflow>();
        }

        /// <summary>
        /// Gibt alle <see cref="ISupplierOrderWorkflow"/> Datensätze zurück.
        /// </summary>
        /// <param name="service">Der erweiterte Service.</param>
        /// <returns>Die Datensätze.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="service"/> ist <c>null</c>.</exception>
        public static IEnumerable<ISupplierOrderWorkflow> GetSupplierOrderWorkflows(this IWorkflowService service)
        {
            Argument.IsNotNull(() => service);
            return service.Workflows.OfType<ISupplierOrderWorkflow>();
        }

        /// <summary>
        /// Gibt alle <see cref="ICustomerWorkflow"/> Datensätze zurück.
        /// </summary>
        /// <param name="service">Der erweiterte Service.</param>
        /// <returns>Die Datensätze.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="service"/> ist <c>null</c>.</exception>
        public static IEnumerable<ICustomerWorkflow> GetCustomerWorkflows(this IWorkflowService service)
        {
            Argument.IsNotNull(() => service);
            return service.Workflows.OfType<ICustomerWorkflow>();
        }

        /// <summary>
        /// Gibt alle <see cref="IDeliverySlipWorkflow"/> Datensätze zurück.
        /// </summary>
        /// <param name="service">Der erweiterte Service.</param>
        /// <returns>Die Datensätze.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="service"/> ist <c>null</c>.</exception>
        public static IEnumerable<IDeliverySlipWorkflow> GetDeliverySlipWorkflows(this IWorkflowService service)
        {
            Argument.IsNotNull(() => service);
            return service.Workflows.OfType<IDeliverySlipWorkflow>();
        }

        /// <summary>
        /// Gibt alle <see cref="IIncomingInvoiceWorkflow"/> Datensätze zurück.
        /// </summary>
        /// <param name="service">Der erweiterte Service.</param>
        /// <returns>Die Datensätze.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="service"/> ist <c>null</c>.</exception>
        public static IEnumerable<IIncomingInvoiceWorkflow> GetIncomingInvoiceWorkflows(this IWorkflowService service)
        {
            Argument.IsNotNull(() => service);
            return service.Workflows.OfType<IIncomingInvoiceWorkflow>();
        }

        /// <summary>
        /// Gibt alle <see cref="IPickListWorkflow"/> Datensätze zurück.
        /// </summary>
        /// <param name="service">Der erweiterte Service.</param>
        /// <returns>Die Datensätze.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="service"/> ist <c>null</c>.</exception>
        public static IEnumerable<IPickListWorkflow> GetPickListWorkflows(this IWorkflowService service)
        {
            Argument.IsNotNull(() => service);
            return service.Workflows.OfType<IPickListWorkflow>();
        }

        /// <summary>
        /// Gibt alle <see cref="IWarehouseOutletWorkflow"/> Datensätze zurück.
        /// </summary>
        /// <param name="service">Der erweiterte Service.</param>
        /// <returns>Die Datensätze.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="service"/> ist <c>null</c>.</exception>
        public static IEnumerable<IWarehouseOutletWorkflow> GetWarehouseOutletWorkflows(this IWorkflowService service)
        {
            Argument.IsNotNull(() => service);
            return service.Workflows.OfType<IWarehouseOutletWorkflow>();
        }

        /// <summary>
        /// Gibt alle <see cref="IWarehouseReceiptWorkflow"/> Datensätze zurück.
        /// </summary>
        /// <param name="service">Der erweiterte Service.</param>
        /// <returns>Die Datensätze.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="service"/> ist <c>null</c>.</exception>
        public static IEnumerable<IWarehouseReceiptWorkflow> GetWarehouseReceiptWorkflows(this IWorkflowService service)
        {
            Argument.IsNotNull(() => service);
            return service.Workflows.OfType<IWarehouseReceiptWorkflow>();
        }

        /// <summary>
        /// Gibt alle <see cref="IInvoiceWorkflow"/> Datensätze zurück.
        /// </summary>
        /// <param name="service">Der erweiterte Service.</param>
        /// <returns>Die Datensätze.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="service"/> ist <c>null</c>.</exception>
        public static IEnumerable<IInvoiceWorkflow> GetInvoiceWorkflows(this IWorkflowService service)
        {
            Argument.IsNotNull(() => service);
            return service.Workflows.OfType<IInvoiceWorkflow>();
        }
    }
}
