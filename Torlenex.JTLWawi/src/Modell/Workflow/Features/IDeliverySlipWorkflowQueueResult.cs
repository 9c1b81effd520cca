using Torlenex.JTLWawi.Modell.Workflow.Features;

namespace Torlenex.JTLWawi.Modell.Workflow.Features
{
    /// <summary>
    /// Definiert ein Modell für WorkflowQueueResult für Lieferschein mit Objekt
    /// </summary>
    public interface IDeliverySlipWorkflowQueueResult : IWorkflowQueueResult
    {
        /// <summary>
        /// Lieferschein
        /// </summary>
        ILieferschein DeliverySlipObject { get; }
    }
}
