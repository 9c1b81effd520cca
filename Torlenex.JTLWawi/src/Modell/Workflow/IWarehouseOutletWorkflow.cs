namespace Torlenex.JTLWawi.Modell.Workflow
{
	/// <summary>
	/// Workflow fired by a warehouse-outlet event.
	/// </summary>
	public interface IWarehouseOutletWorkflow : IWorkflow, ICreateableEntity
	{
		/// <summary>
		/// Name des Eventobjektes.
		/// </summary>
		NWorkflowWarehouseOutletEvent Event { get; set; }
	}
}
