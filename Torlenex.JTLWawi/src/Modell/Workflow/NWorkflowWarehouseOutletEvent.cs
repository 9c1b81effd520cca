using System;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    /// <summary>
    /// Enum für Ereignisse von Warenausgang
    /// </summary>
    public enum NWorkflowWarehouseOutletEvent
    {
        /// <summary>
        /// Bestand in den Minusbereich gefallen
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowWarehouseOutletEvent_StockMinus_Name",
            Description = "NWorkflowWarehouseOutletEvent_StockMinus_Description")]
        StockMinus = 2,

        /// <summary>
        /// Miusbestand der Mobile-Kommissionierung entfernt
        /// </summary>
        [Display(
            ResourceType = typeof(Properties.Resources),
            Name = "NWorkflowWarehouseOutletEvent_MobileAppShortfallDerecognise_Name",
            Description = "NWorkflowWarehouseOutletEvent_MobileAppShortfallDerecognise_Description")]
        MobileAppShortfallDerecognise = 1
    }
}
