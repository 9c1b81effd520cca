using Torlenex.JTLWawi.Modell.Workflow.Features;

namespace Torlenex.JTLWawi.Modell.Workflow.Features
{
    /// <summary>
    /// Definiert ein Modell für WorkflowQueueResult für Lieferant-Bestellung mit Objekt
    /// </summary>
    public interface ISupplierOrderWorkflowQueueResult : IWorkflowQueueResult
    {
        /// <summary>
        /// Lieferant-Bestellung
        /// </summary>
        ILieferantenBestellung SupplierOrderObject { get; }
    }
}
