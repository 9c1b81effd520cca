/*
 * Writes each scheduler-wide event that Quartz reports to the log, one line per event, with the
 * keys or group names involved. Every handler only formats and logs, at trace level except
 * SchedulerError, which logs at error level. None of them awaits, so each returns an already
 * completed task and adds no work to the scheduler beyond the log call. The only thing the
 * handlers share is the logger lookup.
 */
namespace Torlenex.Projects.TriggerSystem.Listeners
{
    using System;
    using System.Globalization;
    using Catel;
    using Common.Logging;

    using Quartz;
    using Quartz.Listener;

    internal class SchedulerLogListener : SchedulerListenerSupport, ISchedulerListener
    {
        /// <summary>
        /// The logger is looked up from LogManager on every access, with this type as its category.
        /// </summary>
        private static ILog Logger => LogManager.GetLogger(typeof(SchedulerLogListener));

        /// <summary>
        /// Names come from the job detail's key, since the detail is what has just been stored.
        /// </summary>
        public override async Task JobAdded(IJobDetail jobDetail, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(
                                CultureInfo.CurrentCulture,
                                "JobAdded. Name: {0}, Group: {1}",
                                jobDetail.Key.Name,
                                jobDetail.Key.Group);
        }
                
        public override async Task JobDeleted(JobKey jobKey, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(
                                CultureInfo.CurrentCulture,
                                "JobDeleted. Job Name: {0}, Job Group: {1}",
                                jobKey.Name,
                                jobKey.Group);
        }
                
        public override async Task JobPaused(JobKey jobKey, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(
                                CultureInfo.CurrentCulture,
                                "JobPaused. Job Name: {0}, Job Group: {1}",
                                jobKey.Name,
                                jobKey.Group);
        }
                
        public override async Task JobResumed(JobKey jobKey, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(
                                CultureInfo.CurrentCulture,
                                "JobResumed. Job Name: {0}, Job Group: {1}",
                                jobKey.Name,
                                jobKey.Group);
        }

        /// <summary>
        /// Both the trigger key and the key of the job it fires are logged, which ties each new
        /// trigger to its job; for the add-in job this is the name and group pair read from
        /// settings.
        /// </summary>
        public override async Task JobScheduled(ITrigger trigger, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(
                                CultureInfo.CurrentCulture,
                                "JobScheduled. Trigger Name: {0}, Trigger Group: {1}, Job Name: {2}, Job Group: {3}",
                                trigger.Key.Name,
                                trigger.Key.Group,
                                trigger.JobKey.Name,
                                trigger.JobKey.Group);
        }

        /// <summary>
        /// Group-level events receive only the group name, so no individual job keys appear in
        /// these lines.
        /// </summary>
        public override async Task JobsPaused(string jobGroup, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "JobsPaused Group: {0}", jobGroup);
        }

        public override async Task JobsResumed(string jobGroup, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "JobsResumed Group: {0}", jobGroup);
        }
       
        /// <summary>
        /// Only the trigger key is available once a trigger is removed, so the job it pointed to is
        /// not logged.
        /// </summary>
        public override async Task JobUnscheduled(TriggerKey triggerKey, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(
                                CultureInfo.CurrentCulture,
                                "JobUnscheduled. Trigger Name: {0}, Trigger Group: {1}",
                                triggerKey.Name,
                                triggerKey.Group);
        }

        /// <summary>
        /// The sole error-level entry: msg fills {0} and the flattened cause fills {1}; when cause
        /// is null, the null argument formats as empty text.
        /// </summary>
        public override async Task SchedulerError(string msg, SchedulerException cause, CancellationToken cancellationToken = default)
        {
            Logger.ErrorFormat(
                                CultureInfo.CurrentCulture,
                                "Scheduler Error. Message: {0}, Exception Message: {1}",
                                msg,
                                cause?.Flatten());
        }

        public override async Task SchedulerInStandbyMode(CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "SchedulerInStandbyMode");
        }

        /// <summary>
        /// Logged after shutdown has completed; SchedulerShuttingdown below is raised earlier, when
        /// shutdown begins.
        /// </summary>
        public override async Task SchedulerShutdown(CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "SchedulerShutdown");
        }

        public override async Task SchedulerShuttingdown(CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "SchedulerShuttingdown");
        }

        public override async Task SchedulerStarted(CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "SchedulerStarted");
        }

        /// <summary>
        /// Raised after all of the scheduler's stored jobs, triggers and calendars have been
        /// cleared.
        /// </summary>
        public override async Task SchedulingDataCleared(CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "SchedulingDataCleared");
        }

        /// <summary>
        /// A finalized trigger will not fire again; its job key is logged because a durable job
        /// stays stored after its last trigger is gone.
        /// </summary>
        public override async Task TriggerFinalized(ITrigger trigger, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(
                                CultureInfo.CurrentCulture,
                                "TriggerFinalized. Trigger Name: {0}, Trigger Group: {1}, Job Name: {2}, Job Group: {3}",
                                trigger.Key.Name,
                                trigger.Key.Group,
                                trigger.JobKey.Name,
                                trigger.JobKey.Group);
        }

        /// <summary>
        /// Single-trigger pause and resume log the trigger key; the plural handlers below cover
        /// whole groups.
        /// </summary>
        public override async Task TriggerPaused(TriggerKey triggerKey, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(
                                CultureInfo.CurrentCulture,
                                "TriggerPaused. Trigger Name: {0}, Trigger Group: {1}",
                                triggerKey.Name,
                                triggerKey.Group);
        }

        public override async Task TriggerResumed(TriggerKey triggerKey, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(
                    CultureInfo.CurrentCulture,
                    "TriggerResumed. Trigger Name: {0}, Trigger Group: {1}",
                    triggerKey.Name,
                    triggerKey.Group);
        }
                
        public override async Task TriggersPaused(string triggerGroup, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "TriggersPaused Group: {0}", triggerGroup);
        }
                
        public override async Task TriggersResumed(string triggerGroup, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "TriggersResumed Group: {0}", triggerGroup);
        }
    }
}
