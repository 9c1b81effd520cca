namespace Torlenex.Projects.TriggerSystem.Listeners
{
    using System;
    using System.Globalization;
    using Catel;
    using Common.Logging;

    using Quartz;
    using Quartz.Listener;

    /// <summary>
    /// Logs every scheduler-level event to Common.Logging; only SchedulerError writes at Error
    /// level, everything else at Trace, so nothing shows unless trace logging is enabled for this
    /// type.
    /// </summary>
    internal class SchedulerLogListener : SchedulerListenerSupport, ISchedulerListener
    {
        /// <summary>
        /// Resolved on every access rather than cached, so a logging configuration applied after
        /// startup still takes effect here.
        /// </summary>
        private static ILog Logger => LogManager.GetLogger(typeof(SchedulerLogListener));

        /// <summary>
        /// Called by Quartz when a job is stored, including durable jobs added without any trigger.
        /// </summary>
        public override void JobAdded(IJobDetail jobDetail)
        {
            Logger.TraceFormat(
                                CultureInfo.CurrentCulture,
                                "JobAdded. Name: {0}, Group: {1}",
                                jobDetail.Key.Name,
                                jobDetail.Key.Group);
        }
                
        public override void JobDeleted(JobKey jobKey)
        {
            Logger.TraceFormat(
                                CultureInfo.CurrentCulture,
                                "JobDeleted. Job Name: {0}, Job Group: {1}",
                                jobKey.Name,
                                jobKey.Group);
        }
                
        public override void JobPaused(JobKey jobKey)
        {
            Logger.TraceFormat(
                                CultureInfo.CurrentCulture,
                                "JobPaused. Job Name: {0}, Job Group: {1}",
                                jobKey.Name,
                                jobKey.Group);
        }
                
        public override void JobResumed(JobKey jobKey)
        {
            Logger.TraceFormat(
                                CultureInfo.CurrentCulture,
                                "JobResumed. Job Name: {0}, Job Group: {1}",
                                jobKey.Name,
                                jobKey.Group);
        }

        /// <summary>
        /// Fires once per trigger, so a job with several cron expressions produces several entries
        /// for the same job key.
        /// </summary>
        public override void JobScheduled(ITrigger trigger)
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
        /// The group name is passed through unchanged and may be null when Quartz reports a pause
        /// across all groups.
        /// </summary>
        public override void JobsPaused(string jobGroup)
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "JobsPaused Group: {0}", jobGroup);
        }

        public override void JobsResumed(string jobGroup)
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "JobsResumed Group: {0}", jobGroup);
        }
       
        public override void JobUnscheduled(TriggerKey triggerKey)
        {
            Logger.TraceFormat(
                                CultureInfo.CurrentCulture,
                                "JobUnscheduled. Trigger Name: {0}, Trigger Group: {1}",
                                triggerKey.Name,
                                triggerKey.Group);
        }

        /// <summary>
        /// Cause may be null; the null-conditional keeps a failure inside the logging path from
        /// reaching the scheduler thread that raised the error.
        /// </summary>
        public override void SchedulerError(string msg, SchedulerException cause)
        {
            Logger.ErrorFormat(
                                CultureInfo.CurrentCulture,
                                "Scheduler Error. Message: {0}, Exception Message: {1}",
                                msg,
                                cause?.Flatten());
        }

        /// <summary>
        /// The no-argument formats contain no placeholders, so the culture argument has no effect
        /// on the output.
        /// </summary>
        public override void SchedulerInStandbyMode()
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "SchedulerInStandbyMode");
        }

        public override void SchedulerShutdown()
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "SchedulerShutdown");
        }

        public override void SchedulerShuttingdown()
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "SchedulerShuttingdown");
        }

        public override void SchedulerStarted()
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "SchedulerStarted");
        }

        public override void SchedulingDataCleared()
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "SchedulingDataCleared");
        }

        /// <summary>
        /// Reported when a trigger will never fire again, for example after its end time has
        /// passed.
        /// </summary>
        public override void TriggerFinalized(ITrigger trigger)
        {
            Logger.TraceFormat(
                                CultureInfo.CurrentCulture,
                                "TriggerFinalized. Trigger Name: {0}, Trigger Group: {1}, Job Name: {2}, Job Group: {3}",
                                trigger.Key.Name,
                                trigger.Key.Group,
                                trigger.JobKey.Name,
                                trigger.JobKey.Group);
        }

        public override void TriggerPaused(TriggerKey triggerKey)
        {
            Logger.TraceFormat(
                                CultureInfo.CurrentCulture,
                                "TriggerPaused. Trigger Name: {0}, Trigger Group: {1}",
                                triggerKey.Name,
                                triggerKey.Group);
        }

        public override void TriggerResumed(TriggerKey triggerKey)
        {
            Logger.TraceFormat(
                    CultureInfo.CurrentCulture,
                    "TriggerResumed. Trigger Name: {0}, Trigger Group: {1}",
                    triggerKey.Name,
                    triggerKey.Group);
        }
                
        public override void TriggersPaused(string triggerGroup)
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "TriggersPaused Group: {0}", triggerGroup);
        }
                
        public override void TriggersResumed(string triggerGroup)
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, "TriggersResumed Group: {0}", triggerGroup);
        }
    }
}
