using Torlenex.JTLWawi.Modell.Workflow.Features;

namespace Torlenex.JTLWawi.Modell.Workflow.Features
{
    /// <summary>
    /// Definiert ein Modell für WorkflowQueueResult
    /// </summary>
    public interface IWorkflowQueueResult : IWorkflowQueue
    {
        /// <summary>
        /// Objekttyp der Regeln
        /// </summary>
        NWorkflowObjektType ObjectType { get; }

        /// <summary>
        /// Objekt der Regel
        /// </summary>
        IEntity ObjectData { get; }
    }
}
