/*
 * Registers, keeps or removes one stored scheduler job according to application settings; the job
 * itself only logs its own type when it runs. InstallJob checks whether the configured job key
 * already exists. It then either stores the job with one cron trigger per configured expression,
 * deletes it when the feature is switched off, or leaves an existing job and its triggers
 * untouched.
 */
namespace Torlenex.Projects.TriggerSystem.Jobs
{
    using System;
    using System.Linq;
    using Catel.Collections;
    using Common.Logging;
    using Quartz;

    /// <summary>
    /// Quartz does not run two executions of this job key at the same time.
    /// </summary>
    [DisallowConcurrentExecution]
    public class AddInSchedulerJob : IJob
    {
        private static ILog Logger => LogManager.GetLogger(typeof(AddInSchedulerJob));

        public async Task Execute(IJobExecutionContext context)
        {
            Logger.InfoFormat("Job Execute {0}", GetType());
        }

        public static void InstallJob(IScheduler scheduler)
        {
            if (scheduler == null)
            {
                throw new ArgumentNullException(nameof(scheduler));
            }

            var jobKey = new JobKey(Properties.Settings.Default.AddInSchedulerName, Properties.Settings.Default.AddInSchedulerGroup);
            var exists = scheduler.CheckExists(jobKey).GetAwaiter().GetResult();

            if (Properties.Settings.Default.AddInSchedulerActive && !exists)
            {
                // StoreDurably lets the job stay in the store without any trigger, which the
                // empty-expressions branch below needs; RequestRecovery asks Quartz to re-run it
                // if the scheduler fails mid-execution.
                var job = JobBuilder.Create<AddInSchedulerJob>().WithIdentity(jobKey).StoreDurably().RequestRecovery().Build();

                if (Properties.Settings.Default.AddInSchedulerExpressions == null || !Properties.Settings.Default.AddInSchedulerExpressions.Cast<string>().Any())
                {
                    // no triggers, just store job in scheduler
                    scheduler.AddJob(job, true).GetAwaiter().GetResult();
                    return;
                }

                scheduler.AddJob(job, true).GetAwaiter().GetResult();

                // Each expression yields its own cron trigger with priority 5 and a generated key.
                // Triggers are built and scheduled one at a time, so an expression that fails to
                // parse stops the loop after the earlier triggers are already scheduled.
                Properties.Settings.Default.AddInSchedulerExpressions.Cast<string>().Select(
                                                                                          t => TriggerBuilder.Create().WithPriority(5)
                                                                                              .WithCronSchedule(t).ForJob(jobKey).Build()).ForEach(
                                                                                          x =>
                                                                                              {
                                                                                                  scheduler.ScheduleJob(x).GetAwaiter().GetResult();
                                                                                              });
            }
            else if (!Properties.Settings.Default.AddInSchedulerActive && exists)
            {
                scheduler.DeleteJob(jobKey).GetAwaiter().GetResult();
            }
        }
    }
}
