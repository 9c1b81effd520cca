using Torlenex.JTLWawi.Modell.Workflow.Features;

namespace Torlenex.JTLWawi.Modell.Workflow.Features
{
    /// <summary>
    /// Definiert ein Modell für WorkflowQueueResult für Gutschrift mit Objekt
    /// </summary>
    public interface ICreditNoteWorkflowQueueResult : IWorkflowQueueResult
    {
        /// <summary>
        /// Gutschrift
        /// </summary>
        IGutschrift CreditNoteObject { get; }
    }
}
