using System;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.Properties;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    /// <summary>
    /// Enum für LogTyp
    /// </summary>
    public enum NWorkflowLogType
    {
        /// <summary>
        /// Fehler
        /// </summary>
        [Display(
            ResourceType = typeof (Resources),
            Name = "NWorkflowLogType_Error_Name")]
        Error = 1,

        /// <summary>
        /// Warnung
        /// </summary>
        [Display(
            ResourceType = typeof (Resources),
            Name = "NWorkflowLogType_Warning_Name")]
        Warning = 2,

        /// <summary>
        /// Debug
        /// </summary>
        [Display(
            ResourceType = typeof (Resources),
            Name = "NWorkflowLogType_Debug_Name")]
        Debug = 3,

        /// <summary>
        /// Hinweis
        /// </summary>
        [Display(
            ResourceType = typeof (Resources),
            Name = "NWorkflowLogType_Info_Name")]
        Info = 4,

        /// <summary>
        /// Aktion
        /// </summary>
        [Display(
            ResourceType = typeof (Resources),
            Name = "NWorkflowLogType_Action_Name")]
        Action = 5
    }
}
