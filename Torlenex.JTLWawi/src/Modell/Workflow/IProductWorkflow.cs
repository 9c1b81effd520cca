namespace Torlenex.JTLWawi.Modell.Workflow
{
	/// <summary>
	/// Workflow fired by a product event.
	/// </summary>
	public interface IProductWorkflow : IWorkflow, ICreateableEntity
	{
		/// <summary>
		/// Name des Eventobjektes.
		/// </summary>
		NWorkflowProductEvent Event { get; set; }
	}
}
