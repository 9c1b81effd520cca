namespace Torlenex.JTLWawi.Modell.Workflow
{
	/// <summary>
	/// Workflow fired by an incoming-invoice event.
	/// </summary>
	public interface IIncomingInvoiceWorkflow : IWorkflow, ICreateableEntity
	{
		/// <summary>
		/// Name des Eventobjektes.
		/// </summary>
		NWorkflowIncomingInvoiceEvent Event { get; set; }
	}
}
