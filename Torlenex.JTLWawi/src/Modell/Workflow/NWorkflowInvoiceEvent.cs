using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.Properties;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    /// <summary>
    /// Enum für Ereignisse von Invoice
    /// </summary>
    public enum NWorkflowInvoiceEvent
    {
        /// <summary>
        /// Rechnung angelegt
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowEvent_Created_Name",
            Description = "NWorkflowEvent_Created_Description")]
        Created = 1,

        /// <summary>
        /// Rechnung ganz beglichen
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowEvent_CompletePaid_Name",
            Description = "NWorkflowEvent_CompletePaid_Description")]
        CompletePaid = 3,

        /// <summary>
        /// Rechnung manuel gestartet
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowEvent_Manuel_Name",
            Description = "NWorkflowEvent_Manuel_Description")]
        Manuel = 100
    }
}
