using System;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    /// <summary>
    /// Enum für Ereignisse von Wareneingang
    /// </summary>
    public enum NWorkflowWarehouseReceiptEvent
    {
        /// <summary>
        /// Bestand aufgebucht
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowWarehouseReceiptEvent_StockAdd_Name",
            Description = "NWorkflowWarehouseReceiptEvent_StockAdd_Description")]
        StockAdd = 1,
    }
}
