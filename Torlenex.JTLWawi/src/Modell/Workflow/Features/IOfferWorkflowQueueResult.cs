using Torlenex.JTLWawi.Modell.Workflow.Features;

namespace Torlenex.JTLWawi.Modell.Workflow.Features
{
    /// <summary>
    ///  Definiert ein Modell für WorkflowQueueResult für Angebot mit Objekt
    /// </summary>
    interface IOfferWorkflowQueueResult : IWorkflowQueueResult
    {
        /// <summary>
        /// Angebot
        /// </summary>
        IBestellung OfferObject { get; }
    }
}
