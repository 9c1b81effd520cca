/*
 * Logs the life of each trigger firing: when it fires, when it misfires, when the scheduler asks
 * whether to veto the job, and when the job completes. Each line carries the trigger and job keys,
 * the trigger's priority and its start and end times, which are the trigger's scheduling window
 * rather than the run's own times. No handler changes scheduling, and the veto check defers to the
 * base class.
 */
namespace Torlenex.Projects.TriggerSystem.Listeners
{
    using System.Globalization;
    using Common.Logging;

    using Quartz;
    using Quartz.Listener;
        
    internal class TriggerLogListener : TriggerListenerSupport, ITriggerListener
    {
        /// <summary>
        /// Quartz identifies trigger listeners by this name when they are registered with, and
        /// looked up in, a scheduler's listener manager.
        /// </summary>
        public override string Name => "TriggerLogListener";

        private static ILog Logger => LogManager.GetLogger(typeof(TriggerLogListener));

        /// <summary>
        /// Called after the job has run; triggerInstructionCode is what the scheduler will do with
        /// the trigger next, such as leaving it alone or deleting it.
        /// </summary>
        public override async Task TriggerComplete(ITrigger trigger, IJobExecutionContext context, SchedulerInstruction triggerInstructionCode, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(
                                    CultureInfo.CurrentCulture,
                                    "Trigger Execution Complete. Trigger Name: {0}, Trigger Group: {1}, Job Name: {2}, Job Group: {3}, Priority: {4}, Start Time: {5}, End Time: {6}, InstructionCode: {7}",
                                    trigger.Key.Name,
                                    trigger.Key.Group,
                                    trigger.JobKey.Name,
                                    trigger.JobKey.Group,
                                    trigger.Priority,
                                    trigger.StartTimeUtc,
                                    trigger.EndTimeUtc,
                                    triggerInstructionCode);
        }
                
        /// <summary>
        /// Logged before the job executes and before VetoJobExecution is consulted. A cron trigger
        /// with no end time has a null EndTimeUtc, which logs as empty text, and the add-in job's
        /// triggers log priority 5.
        /// </summary>
        public override async Task TriggerFired(ITrigger trigger, IJobExecutionContext context, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(
                                    CultureInfo.CurrentCulture,
                                    "Trigger Fired. Trigger Name: {0}, Trigger Group: {1}, Job Name: {2}, Job Group: {3}, Priority: {4}, Start Time: {5}, End Time: {6}",
                                    trigger.Key.Name,
                                    trigger.Key.Group,
                                    trigger.JobKey.Name,
                                    trigger.JobKey.Group,
                                    trigger.Priority,
                                    trigger.StartTimeUtc,
                                    trigger.EndTimeUtc);
        }

        /// <summary>
        /// A misfire means the trigger passed its fire time without running, so there is no
        /// execution context to log.
        /// </summary>
        public override async Task TriggerMisfired(ITrigger trigger, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(
                                    CultureInfo.CurrentCulture,
                                    "Trigger Misfired. Trigger Name: {0}, Trigger Group: {1}, Job Name: {2}, Job Group: {3}, Priority: {4}, Start Time: {5}, End Time: {6}",
                                    trigger.Key.Name,
                                    trigger.Key.Group,
                                    trigger.JobKey.Name,
                                    trigger.JobKey.Group,
                                    trigger.Priority,
                                    trigger.StartTimeUtc,
                                    trigger.EndTimeUtc);
        }

        public override Task<bool> VetoJobExecution(ITrigger trigger, IJobExecutionContext context, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(
                                    CultureInfo.CurrentCulture,
                                    "Trigger Veto Job Execution. Trigger Name: {0}, Trigger Group: {1}, Job Name: {2}, Job Group: {3}, Priority: {4}, Start Time: {5}, End Time: {6}",
                                    trigger.Key.Name,
                                    trigger.Key.Group,
                                    trigger.JobKey.Name,
                                    trigger.JobKey.Group,
                                    trigger.Priority,
                                    trigger.StartTimeUtc,
                                    trigger.EndTimeUtc);
            // Despite the log text, no veto is cast here: the base TriggerListenerSupport result
            // is returned, which lets execution proceed.
            return base.VetoJobExecution(trigger, context, cancellationToken);
        }
    }
}
