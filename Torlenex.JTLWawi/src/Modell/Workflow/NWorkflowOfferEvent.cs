using System;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    /// <summary>
    /// Enum für Ereignisse von Offer
    /// </summary>
    public enum NWorkflowOfferEvent
    {
        /// <summary>
        /// Angebot angelegt
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowEvent_Created_Name",
            Description = "NWorkflowEvent_Created_Description")]
        Created = 1,

        /// <summary>
        /// Angebot gelöscht
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowEvent_Deleted_Name",
            Description = "NWorkflowEvent_Deleted_Description")]
        Deleted = 2,

        /// <summary>
        /// Angebot geändert
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowEvent_Changed_Name",
            Description = "NWorkflowEvent_Changed_Description")]
        Changed = 3,

        /// <summary>
        /// Angebot manuel gestartet
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowEvent_Manuel_Name",
            Description = "NWorkflowEvent_Manuel_Description")]
        Manuel = 100
    }
}
