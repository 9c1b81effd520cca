using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.Properties;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    /// <summary>
    /// Enum für Ereignisse von IncomingInvoice
    /// </summary>
    public enum NWorkflowIncomingInvoiceEvent
    {
        /// <summary>
        /// Eingangsrechnung angelegt
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowEvent_Created_Name",
            Description = "NWorkflowEvent_Created_Description")]
        Created = 1,
    }
}
