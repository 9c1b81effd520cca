/*
 * Lists the order events a workflow can react to, each with a DisplayAttribute pointing at
 * localized name and description keys on Resources. Generic events (Created, Deleted, Changed,
 * CompletePaid, Manuel) reuse the shared NWorkflowEvent_* keys that the other event enums also
 * use, while order-specific ones use NWorkflowOrderEvent_* keys. The numeric values are explicit:
 * 1 to 7, then 9, 10 and 100. Manuel is 100 here, as it is in the credit note, customer, delivery
 * slip, invoice, offer, product and supplier order enums.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    /// <summary>
    /// Enum für Ereignisse von Auftrag
    /// </summary>
    public enum NWorkflowOrderEvent
    {
        /// <summary>
        /// Auftrag erstellt
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowEvent_Created_Name",
            Description = "NWorkflowEvent_Created_Description")]
        Created = 1,

        /// <summary>
        /// Auftrag gelöscht
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowEvent_Deleted_Name",
            Description = "NWorkflowEvent_Deleted_Description")]
        Deleted = 2,

        /// <summary>
        /// Auftrag geändert
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowEvent_Changed_Name",
            Description = "NWorkflowEvent_Changed_Description")]
        Changed = 3,

        /// <summary>
        /// Auftrag geliefert
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowOrderEvent_Delivered_Name",
            Description = "NWorkflowOrderEvent_Delivered_Description")]
        Delivered = 4,

        /// <summary>
        /// Auftrag storniert
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowOrderEvent_Canceled_Name",
            Description = "NWorkflowOrderEvent_Canceled_Description")]
        Canceled = 5,

        /// <summary>
        /// Auftrag zusammengefasst
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowOrderEvent_Summarized_Name",
            Description = "NWorkflowOrderEvent_Summarized_Description")]
        Summarized = 6,

        /// <summary>
        /// Einzelner Auftaragsposition erstellt
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowOrderEvent_Split_Name",
            Description = "NWorkflowOrderEvent_Split_Description")]
        Split = 7,

        /// <summary>
        /// WithoutDeliveryClosed is 9 while Split is 7, so 8 has no member. Values therefore cannot
        /// be derived from declaration position, and an incoming 8 converts to an unnamed value.
        /// Its texts come from order-specific resource keys, which must exist on Resources for the
        /// DisplayAttribute lookups to succeed.
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowOrderEvent_WithoutDeliveryClosed_Name",
            Description = "NWorkflowOrderEvent_WithoutDeliveryClosed_Description")]
        WithoutDeliveryClosed = 9,

        /// <summary>
        /// Auftrag komplett bezahlt
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowEvent_CompletePaid_Name",
            Description = "NWorkflowEvent_CompletePaid_Description")]
        CompletePaid = 10,

        /// <summary>
        /// Auftrag manuel gestartet
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowEvent_Manuel_Name",
            Description = "NWorkflowEvent_Manuel_Description")]
        Manuel = 100
    }
}
