namespace Torlenex.JTLWawi.Modell.Workflow
{
	/// <summary>
	/// One action of a workflow, run in Pos order.
	/// </summary>
	public interface IWorkflowAction : IEntity, ICreateableEntity
	{
		/// <summary>
		/// Key of the action.
		/// </summary>
		int Id { get; set; }

		/// <summary>
		/// Display name.
		/// </summary>
		string Name { get; set; }

		/// <summary>
		/// Reihenfolge im Prozess.
		/// </summary>
		int Pos { get; set; }

		/// <summary>
		/// Workflow.
		/// </summary>
		IWorkflow Workflow { get; set; }

		/// <summary>
		/// Owning workflow; matches Workflow.
		/// </summary>
		int WorkflowId { get; set; }

		/// <summary>
		/// Stored action data as text.
		/// </summary>
		string Data { get; set; }

		/// <summary>
		/// In-memory form of Data.
		/// </summary>
		object DataObject { get; set; }
	}
}
