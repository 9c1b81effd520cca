/*
 * Named workflow property holding a DotLiquid string and an event-object identity number.
 */
namespace Torlenex.JTLWawi.Modell.Workflow
{
	public interface IWorkflowProperty : IEntity, ICreateableEntity
	{
		string DotLiquid { get; set; }

		int EventObjectIdentity { get; set; }

		int Id { get; set; }

		string Name { get; set; }
    }
}
