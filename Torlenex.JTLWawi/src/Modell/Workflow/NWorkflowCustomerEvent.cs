using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.Properties;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    /// <summary>
    /// Enum für Ereignisse von Customer
    /// </summary>
    public enum NWorkflowCustomerEvent
    {
        /// <summary>
        /// Kunde erstellt
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowEvent_Created_Name",
            Description = "NWorkflowEvent_Created_Description")]
        Created = 1,

        /// <summary>
        /// Kunde geändert
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowEvent_Changed_Name",
            Description = "NWorkflowEvent_Changed_Description")]
        Changed = 2,

        /// <summary>
        /// Kunde manuel gestartet
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowEvent_Manuel_Name",
            Description = "NWorkflowEvent_Manuel_Description")]
        Manuel = 100
    }
}
