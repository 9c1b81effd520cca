namespace Torlenex.JTLWawi.Modell.Workflow
{
	/// <summary>
	/// Workflow fired by a credit-note event.
	/// </summary>
	public interface ICreditNoteWorkflow : IWorkflow, ICreateableEntity
	{
		/// <summary>
		/// Name des Eventobjektes.
		/// </summary>
		NWorkflowCreditNoteEvent Event { get; set; }
	}
}
