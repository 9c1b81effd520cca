/*
 * Internal scheduler context type adding nothing to SchedulerContextData.
 */
using Torlenex.QuareZo3.HostView;

namespace Torlenex.Projects.TriggerSystem.Jobs
{
	internal class SchedulerContextInfo : SchedulerContextData
	{
	}
}
