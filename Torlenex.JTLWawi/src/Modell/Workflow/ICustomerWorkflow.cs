namespace Torlenex.JTLWawi.Modell.Workflow
{
	/// <summary>
	/// Workflow fired by a customer event.
	/// </summary>
	public interface ICustomerWorkflow : IWorkflow, ICreateableEntity
	{
		/// <summary>
		/// Name des Eventobjektes.
		/// </summary>
		NWorkflowCustomerEvent Event { get; set; }
	}
}
