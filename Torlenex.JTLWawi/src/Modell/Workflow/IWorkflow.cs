namespace Torlenex.JTLWawi.Modell.Workflow
{
	using System.Collections.Generic;

	/// <summary>
	/// Business-process rule: conditions joined by Conditions, then actions run in Pos order.
	/// </summary>
	public interface IWorkflow : IEntity, ICreateableEntity
	{
		/// <summary>
		/// Key of the workflow.
		/// </summary>
		int Id { get; set; }

		/// <summary>
		/// Für welcher Jtl-Software ist dieser Workflow relevant?
		/// </summary>
		NJtlApplication Application { get; set; }

		/// <summary>
		/// Ordnet den Typ des Objektes zu.
		/// </summary>
		NWorkflowObjektType ObjectType { get; }

		/// <summary>
		/// Verknüpfung der Bedingungen.
		/// </summary>
		NWorkflowConditionsSystem Conditions { get; set; }

		/// <summary>
		/// Display name.
		/// </summary>
		string Name { get; set; }

		/// <summary>
		/// Reighenfolge im Prozess.
		/// </summary>
		int Pos { get; set; }

		/// <summary>
		/// Scheduler fields are nullable; they are set only for scheduled workflows.
		/// </summary>
		int? SchedulerDayValue { get; set; }

		/// <summary>
		/// Hour of a scheduled run.
		/// </summary>
		int? SchedulerHour { get; set; }

		/// <summary>
		/// Minute of a scheduled run.
		/// </summary>
		int? SchedulerMinute { get; set; }

		/// <summary>
		/// Month value of a scheduled run.
		/// </summary>
		int? SchedulerMonthValue { get; set; }

		/// <summary>
		/// Schedule kind; null when not scheduled.
		/// </summary>
		NWorkflowSchedulerOption? SchedulerOption { get; set; }

		/// <summary>
		/// Time of a scheduled run.
		/// </summary>
		System.DateTime? SchedulerTime { get; set; }

		/// <summary>
		/// Art vom Workflow.
		/// </summary>
		NWorkflowType Typ { get; set; }

        /// <summary>
        /// Eventnummer.
        /// </summary>
        int EventNumber { get; set; }

		/// <summary>
		/// Workflowaktions.
		/// </summary>
		IEnumerable<IWorkflowAction> WorkflowActions { get; }

		/// <summary>
		/// Workflowbedingung.
		/// </summary>
		IEnumerable<IWorkflowCondition> WorkflowConditions { get; }
	}
}
