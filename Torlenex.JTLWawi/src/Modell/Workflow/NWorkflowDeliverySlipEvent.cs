using System;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    /// <summary>
    /// Enum für Ereignisse von Lieferschein
    /// </summary>
    public enum NWorkflowDeliverySlipEvent
    {
        /// <summary>
        /// Lieferschein angelegt
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowEvent_Created_Name",
            Description = "NWorkflowEvent_Created_Description")]
        Created = 1,

        /// <summary>
        /// Lieferschein gelöscht
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowEvent_Deleted_Name",
            Description = "NWorkflowEvent_Deleted_Description")]
        Deleted = 2,

        /// <summary>
        /// Lieferschein Versendet markiert
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowDeliverySlipEvent_Shipped_Name",
            Description = "NWorkflowDeliverySlipEvent_Shipped_Description")]
        Shipped = 3,

        /// <summary>
        /// Lieferschein manuel gestartet
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowEvent_Manuel_Name",
            Description = "NWorkflowEvent_Manuel_Description")]
        Manuel = 100
    }
}
