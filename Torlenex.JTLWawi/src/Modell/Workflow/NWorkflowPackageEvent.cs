using Torlenex.JTLWawi.Properties;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    /// <summary>
    /// Enum für Ereignisse von Package
    /// </summary>
    public enum NWorkflowPackageEvent
    {
        /// <summary>
        /// Die Paket-Position wurde angelegt
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowEvent_PackagedAdded_Name",
            Description = "NWorkflowEvent_PackagedAdded_Description")]
        PackagedAdded = 1,

        /// <summary>
        /// Der Status wurde geändert
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NWorkflowEvent_StateChanged_Name",
            Description = "NWorkflowEvent_StateChanged_Description")]
        StateChanged = 2,
    }
}
