using Torlenex.JTLWawi.Modell.Workflow.Features;

namespace Torlenex.JTLWawi.Modell.Workflow.Features
{
    /// <summary>
    /// Definiert ein Modell für WorkflowQueueResult für Auftrag mit Objekt
    /// </summary>
    public interface IOrderWorkflowQueueResult : IWorkflowQueueResult
    {
        /// <summary>
        /// Auftrag
        /// </summary>
        IBestellung OrderObject { get; }
    }
}
