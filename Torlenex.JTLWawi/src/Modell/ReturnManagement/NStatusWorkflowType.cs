/*
 * Events a workflow can be bound to on a return status: a return or a return position reaching or
 * leaving that status, with None as zero. Display names come from Resources, and
 * IReturnsStatusWorkflow stores one of these values in Typ.
 */
namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System.ComponentModel.DataAnnotations;
  using System.Diagnostics.CodeAnalysis;
  using Torlenex.JTLWawi.Properties;

  /// <summary>
  /// Unlike the other return enums here, this one keeps the default int backing type.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public enum NStatusWorkflowType {
    [Display(ResourceType = typeof(Resources), Name = "NStatusWorkflowType_None_Name")]
    None = 0,

    [Display(ResourceType = typeof(Resources), Name = "NStatusWorkflowType_ReturnStateReached_Name")]
    ReturnStateReached = 1,

    [Display(ResourceType = typeof(Resources), Name = "NStatusWorkflowType_ReturnStateLeft_Name")]
    ReturnStateLeft = 2,

    /// <summary>
    /// StatusWorkflowType für RetourePos
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = "NStatusWorkflowType_ReturnPosStateReached_Name")]
    ReturnPosStateReached = 3,

    /// <summary>
    /// StatusWorkflowType für RetourePos
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = "NStatusWorkflowType_ReturnPosStateLeft_Name")]
    ReturnPosStateLeft = 4
  }
}
