using System;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    /// <summary>
    /// Enum für Ereignisse von CreditNote
    /// </summary>
    public enum NWorkflowCreditNoteEvent
    {
        /// <summary>
        /// Gutschrift angelegt
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowEvent_Created_Name",
            Description = "NWorkflowEvent_Created_Description")]
        Created = 1,

        /// <summary>
        /// Gutschrift gelöscht
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowEvent_Deleted_Name",
            Description = "NWorkflowEvent_Deleted_Description")]
        Deleted = 2,

        /// <summary>
        /// Gutschrift geändert
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowEvent_Changed_Name",
            Description = "NWorkflowEvent_Changed_Description")]
        Changed = 3,

        /// <summary>
        /// Gutschrift manuel gestartet
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowEvent_Manuel_Name",
            Description = "NWorkflowEvent_Manuel_Description")]
        Manuel = 100
    }
}
