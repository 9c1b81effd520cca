namespace Torlenex.JTLWawi.Modell.Workflow
{
	/// <summary>
	/// Workflow fired by a delivery-slip event.
	/// </summary>
	public interface IDeliverySlipWorkflow : IWorkflow, ICreateableEntity
	{
		/// <summary>
		/// Name des Eventobjektes.
		/// </summary>
		NWorkflowDeliverySlipEvent Event { get; set; }
	}
}
