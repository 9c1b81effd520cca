/*
 * Lists the kinds of business object a workflow can be bound to. IWorkflowQueueResult.ObjectType
 * holds one of these values next to the entity in ObjectData, and the typed result interfaces
 * (product, order, invoice and so on) each add a concrete object property. Every member carries a
 * DisplayAttribute whose Name and Description are resource keys looked up on Resources, so display
 * text comes from the resource file rather than from the member name. Values are set explicitly
 * and do not follow source order: WarehouseReceipt is 11 but listed second, Offer is 12 and
 * Package is 16.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.Properties;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    /// <summary>
    /// Enum für Objekttypen von Workflows
    /// </summary>
    public enum NWorkflowObjektType
    {
        /// <summary>
        /// Artikel
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowObjektType_Product_Name",
            Description = "NWorkflowObjektType_Product_Description")]
        Product = 1,

        /// <summary>
        /// Wareneingang
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowObjektType_WarehouseReceipt_Name",
            Description = "NWorkflowObjektType_WarehouseReceipt_Description")]
        WarehouseReceipt = 11,

        /// <summary>
        /// Warenausgang
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowObjektType_WarehouseOutlet_Name",
            Description = "NWorkflowObjektType_WarehouseOutlet_Description")]
        WarehouseOutlet = 2,

        /// <summary>
        /// Lieferant - Bestellung
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowObjektType_SupplierOrder_Name",
            Description = "NWorkflowObjektType_SupplierOrder_Description")]
        SupplierOrder = 3,

        /// <summary>
        /// Eingangsrechnung
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowObjektType_IncomingInvoice_Name",
            Description = "NWorkflowObjektType_IncomingInvoice_Description")]
        IncomingInvoice = 4,

        /// <summary>
        /// Kunde
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowObjektType_Customer_Name",
            Description = "NWorkflowObjektType_Customer_Description")]
        Customer = 5,

        /// <summary>
        /// Auftrag
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowObjektType_Order_Name",
            Description = "NWorkflowObjektType_Order_Description")]
        Order = 6,

        /// <summary>
        /// Lieferschein
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowObjektType_DeliverySlip_Name",
            Description = "NWorkflowObjektType_DeliverySlip_Description")]
        DeliverySlip = 7,

        /// <summary>
        /// Rechnung
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowObjektType_Invoice_Name",
            Description = "NWorkflowObjektType_Invoice_Description")]
        Invoice = 8,

        /// <summary>
        /// Gutschrift
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowObjektType_CreditNote_Name",
            Description = "NWorkflowObjektType_CreditNote_Description")]
        CreditNote = 9,

        /// <summary>
        /// Kommisionierschein
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowObjektType_PickList_Name",
            Description = "NWorkflowObjektType_PickList_Description")]
        PickList = 10,

        /// <summary>
        /// Angebot
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowObjektType_Offer_Name",
            Description = "NWorkflowObjektType_Offer_Description")]
        Offer = 12,

        /// <summary>
        /// Package is 16, so 13 to 15 have no member. A number in that range cast to this enum
        /// yields an unnamed value, and Enum.IsDefined returns false for it. The Name and
        /// Description keys must exist as public static string properties on Resources, because
        /// DisplayAttribute.GetName and GetDescription throw InvalidOperationException when they
        /// are missing.
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowObjektType_Package_Name",
            Description = "NWorkflowObjektType_Package_Description")]
        Package = 16
    }
}
