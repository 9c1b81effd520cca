/*
 * Writes a trace-level log line for three job events the Quartz scheduler reports to job
 * listeners: a trigger's execution being vetoed, a job about to run, and a job that has finished.
 * Each line carries the trigger key's name and group followed by the job key's name and group,
 * formatted with the current culture. The listener changes no scheduler or job state.
 */
namespace Torlenex.Projects.TriggerSystem.Listeners
{
    using Torlenex.Utils;
    using Quartz;
    using Quartz.Impl;
    using Quartz.Listener;
    using Common.Logging;
    using System.Globalization;

    internal class JobLogListener : JobListenerSupport
    {
        public override string Name => "JobLogListener";

        private static ILog Logger => LogManager.GetLogger(typeof(JobLogListener));

        #region IJobListener

        /// <summary>
        /// Each handler reads only the trigger and job keys from the context and awaits nothing, so
        /// the returned task is already complete when the log call returns.
        /// </summary>
        public override async Task JobExecutionVetoed(IJobExecutionContext context, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, @"JobExecutionVetoed. Trigger Name: {0}, Trigger Group: {1}, Job Name: {2}, Job Group: {3}",
                context.Trigger.Key.Name, context.Trigger.Key.Group, context.JobDetail.Key.Name, context.JobDetail.Key.Group);
        }

        public override async Task JobToBeExecuted(IJobExecutionContext context, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, @"JobToBeExecuted. Trigger Name: {0}, Trigger Group: {1}, Job Name: {2}, Job Group: {3}",
                context.Trigger.Key.Name, context.Trigger.Key.Group, context.JobDetail.Key.Name, context.JobDetail.Key.Group);
        }

        public override async Task JobWasExecuted(IJobExecutionContext context, JobExecutionException jobException, CancellationToken cancellationToken = default)
        {
            Logger.TraceFormat(CultureInfo.CurrentCulture, @"JobWasExecuted. Trigger Name: {0}, Trigger Group: {1}, Job Name: {2}, Job Group: {3}",
                context.Trigger.Key.Name, context.Trigger.Key.Group, context.JobDetail.Key.Name, context.JobDetail.Key.Group);
        }

        #endregion
    }
}
