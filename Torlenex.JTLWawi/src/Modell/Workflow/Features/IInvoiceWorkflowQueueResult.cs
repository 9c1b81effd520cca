using Torlenex.JTLWawi.Modell.Workflow.Features;

namespace Torlenex.JTLWawi.Modell.Workflow.Features
{
    /// <summary>
    /// Definiert ein Modell für WorkflowQueueResult für Rechnung mit Objekt
    /// </summary>
    public interface IInvoiceWorkflowQueueResult : IWorkflowQueueResult
    {
        /// <summary>
        /// Rechnung
        /// </summary>
        IRechnung InvoiceObject { get; }
    }
}
