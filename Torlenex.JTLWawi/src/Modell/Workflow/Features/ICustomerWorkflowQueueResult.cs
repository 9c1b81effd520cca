using Torlenex.JTLWawi.Modell.Workflow.Features;

namespace Torlenex.JTLWawi.Modell.Workflow.Features
{
    /// <summary>
    /// Definiert ein Modell für WorkflowQueueResult für Kunde mit Objekt
    /// </summary>
    public interface ICustomerWorkflowQueueResult : IWorkflowQueueResult
    {
        /// <summary>
        /// Kunde
        /// </summary>
        IKunde CustomerObject { get; }
    }
}
