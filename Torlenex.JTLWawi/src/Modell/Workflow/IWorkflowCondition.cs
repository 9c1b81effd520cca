/*
 * Entity contract for one workflow condition: a Property compared by Operator against
 * CompareValue, tied to its workflow by both reference and WorkflowId.
 */
namespace Torlenex.JTLWawi.Modell.Workflow
{
	public interface IWorkflowCondition : IEntity, ICreateableEntity
	{
		string CompareValue { get; set; }

		int Id { get; set; }

		/// <summary>
		/// Vergleichsoperator.
		/// </summary>
		NWorkflowConditionOperator Operator { get; set; }

		string Property { get; set; }

		object PropertyObject { get; set; }

		IWorkflow Workflow { get; set; }

		int WorkflowId { get; set; }

		IWorkflowProperty WorkflowProperty { get; set; }

		int? WorkflowPropertyId { get; set; }
    }
}
