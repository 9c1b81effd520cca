using Torlenex.JTLWawi.Properties;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    /// <summary>
    /// Enum für Ereignisse von LieferantenBestellung
    /// </summary>
    public enum NWorkflowSupplierOrderEvent
    {
        /// <summary>
        /// Lieferanten-Bestellung angelegt
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowEvent_Created_Name",
            Description = "NWorkflowEvent_Created_Description")]
        Created = 0,

        /// <summary>
        /// Lieferanten-Bestellung freigegeben
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowSupplierOrderEvent_Released_Name",
            Description = "NWorkflowSupplierOrderEvent_Released_Description")]
        Released = 2,

        /// <summary>
        /// Lieferanten-Bestellung in Bearbeitung
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowSupplierOrderEvent_InProgress_Name",
            Description = "NWorkflowSupplierOrderEvent_InProgress_Description")]
        InProgress = 3,

        /// <summary>
        /// Lieferanten-Bestellung als abgeschlossen markiert
        /// </summary>
        [Display(
            ResourceType = typeof (Resources),
            Name = "NWorkflowSupplierOrderEvent_IsConfirmed_Name",
            Description = "NWorkflowSupplierOrderEvent_IsConfirmed_Description")]
        IsConfirmed = 5,

        /// <summary>
        /// Lieferanten-Bestellung vom JTL-Wawi-System abgeschlossen
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowSupplierOrderEvent_Finished_Name",
            Description = "NWorkflowSupplierOrderEvent_Finished_Description")]
        Finished = 1,

        /// <summary>
        /// Position der Lieferanten-Bestellung reduziert
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowSupplierOrderEvent_PositionReduced_Name",
            Description = "NWorkflowSupplierOrderEvent_PositionReduced_Description")]
        PositionReduced = 6,

        /// <summary>
        /// Lieferanten-Bestellung manuel gestartet
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowEvent_Manuel_Name",
            Description = "NWorkflowEvent_Manuel_Description")]
        Manuel = 100
    }
}
