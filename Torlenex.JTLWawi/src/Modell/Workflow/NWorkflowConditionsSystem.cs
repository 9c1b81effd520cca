/*
 * Int enum for how a workflow's conditions are combined, held in IWorkflow.Conditions. Its
 * resource keys name the choices all conditions, one condition and no condition.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    public enum NWorkflowConditionsSystem : int
    {
        /// <summary>
        /// And is zero, so a workflow whose Conditions was never set reads as And.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.NWorkflowConditionsSystem_AllConditions_Name), Description = nameof(Properties.Resources.NWorkflowConditionsSystem_AllConditions_Description), ResourceType = typeof(Properties.Resources))]
        And = 0,
        [Display(Name = nameof(Properties.Resources.NWorkflowConditionsSystem_OneCondition_Name), Description = nameof(Properties.Resources.NWorkflowConditionsSystem_OneCondition_Description), ResourceType = typeof(Properties.Resources))]
        Or = 1,
        [Display(Name = nameof(Properties.Resources.NWorkflowConditionsSystem_NoCondition_Name), Description = nameof(Properties.Resources.NWorkflowConditionsSystem_NoCondition_Description), ResourceType = typeof(Properties.Resources))]
        None = 2
    }
}
