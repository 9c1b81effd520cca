using Torlenex.JTLWawi.Properties;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    /// <summary>
    /// Enum für Ereignisse von Kommissionierschein
    /// </summary>
    public enum NWorkflowPickListEvent
    {
        /// <summary>
        /// Kommissionierschein erledigt
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowPickListEvent_Finished_Name",
            Description = "NWorkflowPickListEvent_Finished_Description")]
        Finished = 4,

        /// <summary>
        /// Kommissionierschein angelegt
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowEvent_Created_Name",
            Description = "NWorkflowEvent_Created_Description")]
        Created = 1,

        /// <summary>
        /// Kommissionierschein mit Mobile-Kommissionierung (App) bearbeitet
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowPickListEvent_WithMobileAppPicked_Name",
            Description = "NWorkflowPickListEvent_WithMobileAppPicked_Description")]
        WithMobileAppPicked = 3,

        /// <summary>
        /// Menge wurde bei einer Position verringert
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowPickListEvent_VolumeDecreased_Name",
            Description = "NWorkflowPickListEvent_VolumeDecreased_Description")]
        VolumeDecreased = 2,
    }
}
