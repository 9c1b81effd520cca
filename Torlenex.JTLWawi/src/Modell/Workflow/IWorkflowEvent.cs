/*
 * Event code, object type, display name and sort text; extends ICreateableEntity but not IEntity.
 */
namespace Torlenex.JTLWawi.Modell.Workflow
{
	public interface IWorkflowEvent : ICreateableEntity
	{
		int WorkflowEventId { get; set; }

		int Event { get; set; }

		NWorkflowObjektType ObjectType { get; set; }

		string DisplayName { get; set; }

		string Sortierung { get; set; }
	}
}
