namespace Torlenex.JTLWawi.Modell.Workflow
{
	/// <summary>
	/// One log entry of a workflow action on one object.
	/// </summary>
	public interface IWorkflowLog : IEntity, ICreateableEntity
	{
		/// <summary>
		/// Key of the log entry.
		/// </summary>
		int Id { get; set; }

		/// <summary>
		/// Log text.
		/// </summary>
		string Log { get; set; }

		/// <summary>
		/// Objekt Id.
		/// </summary>
		string ObjectId { get; set; }

		/// <summary>
		/// Primärschlüssel des Objektes.
		/// </summary>
		int ObjectPk { get; set; }

		/// <summary>
		/// Kind of log entry.
		/// </summary>
		NWorkflowLogType Typ { get; set; }

		/// <summary>
		/// Unique value of the entry.
		/// </summary>
		int Unique { get; set; }

		/// <summary>
		/// Workflow.
		/// </summary>
		IWorkflow Workflow { get; set; }

		/// <summary>
		/// Workflowaktion.
		/// </summary>
		IWorkflowAction WorkflowAction { get; set; }

		/// <summary>
		/// Id Workflowaktion.
		/// </summary>
		int WorkflowActionId { get; set; }

		/// <summary>
		/// Id Workflow.
		/// </summary>
		int WorkflowId { get; set; }

		/// <summary>
		/// Workstation name where the action ran.
		/// </summary>
		string Workstation { get; set; }

		/// <summary>
		/// User id; matches User.
		/// </summary>
		int UserId { get; set; }

		/// <summary>
		/// User who triggered the action.
		/// </summary>
		IBenutzer User { get; set; }
	}
}
