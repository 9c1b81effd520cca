using System;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    /// <summary>
    /// Enum für WorkflowTypen
    /// </summary>
    public enum NWorkflowType
    {
        /// <summary>
        /// Event gesteuert
        /// </summary>
        EventBased = 0,

        /// <summary>
        /// Deaktiviert
        /// </summary>
        Deactivated = 2,
    }
}
