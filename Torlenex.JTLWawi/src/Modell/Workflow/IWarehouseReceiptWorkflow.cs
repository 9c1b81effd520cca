namespace Torlenex.JTLWawi.Modell.Workflow
{
	/// <summary>
	/// Workflow fired by a warehouse-receipt event.
	/// </summary>
	public interface IWarehouseReceiptWorkflow : IWorkflow, ICreateableEntity
	{
		/// <summary>
		/// Name des Eventobjektes.
		/// </summary>
		NWorkflowWarehouseReceiptEvent Event { get; set; }
	}
}
