namespace Torlenex.JTLWawi.Modell.Workflow
{
	/// <summary>
	/// Workflow fired by an invoice event.
	/// </summary>
	public interface IInvoiceWorkflow : IWorkflow, ICreateableEntity
	{
		/// <summary>
		/// Name des Eventobjektes.
		/// </summary>
		NWorkflowInvoiceEvent Event { get; set; }
	}
}
