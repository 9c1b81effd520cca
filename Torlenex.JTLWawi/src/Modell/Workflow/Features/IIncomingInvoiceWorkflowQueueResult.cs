using Torlenex.JTLWawi.Modell.Purchase;
using Torlenex.JTLWawi.Modell.Workflow.Features;

namespace Torlenex.JTLWawi.Modell.Workflow.Features
{
    /// <summary>
    /// Definiert ein Modell für WorkflowQueueResult für Eingangsrechnung gelagert mit Objekt
    /// </summary>
    public interface IIncomingInvoiceWorkflowQueueResult : IWorkflowQueueResult
    {
        /// <summary>
        /// Eingangsrechnung
        /// </summary>
        IIncomingInvoice IncomingInvoiceObject { get; }
    }
}
