namespace Torlenex.JTLWawi.Modell.Workflow
{
	/// <summary>
	/// Workflow fired by a supplier-order event.
	/// </summary>
	public interface ISupplierOrderWorkflow : IWorkflow, ICreateableEntity
	{
		/// <summary>
		/// Name des Eventobjektes.
		/// </summary>
		NWorkflowSupplierOrderEvent Event { get; set; }
	}
}
