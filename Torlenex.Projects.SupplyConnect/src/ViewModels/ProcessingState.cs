/*
 * Lists processing states; each state's display name is looked up in Resources under the key given
 * in its Display attribute.
 */
namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    using Properties;
    using System.ComponentModel.DataAnnotations;

    internal enum ProcessingState
    {
        /// <summary>
        /// None is the enum's zero value, so an unassigned state reads as None.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "ProcessingState_None_Name")]
        None,

        [Display(ResourceType = typeof(Resources), Name = "ProcessingState_Sleep_Name")]
        Sleep,

        [Display(ResourceType = typeof(Resources), Name = "ProcessingState_Wait_Name")]
        Wait,

        [Display(ResourceType = typeof(Resources), Name = "ProcessingState_Error_Name")]
        Error,

        [Display(ResourceType = typeof(Resources), Name = "ProcessingState_Executing_Name")]
        Executing
    }
}
