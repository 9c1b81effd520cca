/*
 * Queued workflow run: which workflow, for which object key and event identity, started by which
 * user at StartDate, and its current NWorkflowQueueState.
 */
namespace Torlenex.JTLWawi.Modell.Workflow
{
	using System;

	public interface IWorkflowQueue : IEntity, ICreateableEntity
	{
		/// <summary>
		/// Benutzer.
		/// </summary>
		IBenutzer User { get; set; }

		int EventIdentity { get; set; }

		int Id { get; set; }

		int ObjectPk { get; set; }

		DateTime StartDate { get; set; }

		NWorkflowQueueState State { get; set; }

		/// <summary>
		/// Workflow.
		/// </summary>
		IWorkflow Workflow { get; set; }

		int WorkflowId { get; set; }

		int UserId { get; set; }
	}
}
