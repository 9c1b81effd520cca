using Torlenex.JTLWawi.Modell.Workflow.Features;

namespace Torlenex.JTLWawi.Modell.Workflow.Features
{
    /// <summary>
    /// Definiert ein Modell für WorkflowQueueResult als Zusatzfeature
    /// </summary>
    public interface IWorkflowQueueResultFeature : IWorkflowQueue
    {
        /// <summary>
        /// WorkflowQueueResult
        /// </summary>
        IWorkflowQueueResult Result { get; }
    }
}
