/*
 * Runs a Quartz job by finding the add-ins whose qualification data names this job's key name and
 * group, creating and reloading an instance of each, executing one of them and destroying it
 * afterwards. A static synchronization context, shared by every execution in the process,
 * serializes the lookup phase. Each run waits while the lock is held, acquires it, builds the
 * candidate list, and releases it in a finally before the chosen add-in runs. When several add-ins
 * match, a setting decides whether the run fails after destroying all of them, or keeps one and
 * destroys the rest. Failures are logged, passed to an optional error-reporting service and
 * rethrown as JobExecutionException.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.Remoting;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Threading;
using SynchronizationContext = Catel.Threading.SynchronizationContext;
using Common.Logging;
using Quartz;
using Torlenex.AddinManager;
using Torlenex.Projects.TriggerSystem.Properties;
using Torlenex.Projects.TriggerSystem.ServiceImpl;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.QuareZo3.HostView;

namespace Torlenex.Projects.TriggerSystem.Jobs
{
    /// <summary>
    /// Quartz will not run two instances for the same job key at once, and it saves the job data
    /// map after each run.
    /// </summary>
    [DisallowConcurrentExecution]
    [PersistJobDataAfterExecution]
    public class QuareZoSchedulerAddInJob : IJob
    {
        public const string AddInIdProperty = "AddInId";
        /// <summary>
        /// CheckInstance reads these two keys from an add-in token's qualification data; both must
        /// be present and must equal the job key's name and group.
        /// </summary>
        public const string JobNameData = "JobName";
        public const string JobGroupData = "JobGroup";

        /// <summary>
        /// Static, so lookups for all job keys wait on this one lock, not only repeated runs of the
        /// same job.
        /// </summary>
        private static readonly SynchronizationContext synchronization_context = new SynchronizationContext();

        /// <summary>
        /// Resolved on every access rather than cached in a field.
        /// </summary>
        private static ILog Logger => LogManager.GetLogger(typeof(QuareZoAddInJob));

        /// <summary>
        /// Called by the <see cref="T:Quartz.IScheduler"/> when a <see cref="T:Quartz.ITrigger"/>
        /// fires that is associated with the <see cref="T:Quartz.IJob"/>.
        /// </summary>
        /// <remarks>
        /// The implementation may wish to set a  result object on the
        /// JobExecutionContext before this method exits.  The result itself
        /// is meaningless to Quartz, but may be informative to
        /// <see cref="T:Quartz.IJobListener"/>s or
        /// <see cref="T:Quartz.ITriggerListener"/>s that are watching the job's
        /// execution.
        /// </remarks>
        /// <param name="context">The execution context.</param>
        public Task Execute(IJobExecutionContext context)
        {
            // Quartz awaits the returned task; exceptions surface unwrapped from it.
            return ProcessAsync(context);
        }

        private async Task ProcessAsync(IJobExecutionContext context)
        {
            // Passed to the parallel query and the destroy tasks, and cancelled only when a
            // destroy wait runs past its limit.
            var cancellationTokenSource = new System.Threading.CancellationTokenSource();
            // A trigger in group "G" named "T" gives the tag "G.T", which is used to create,
            // destroy and register the add-in instance.
            var tag = $@"{context.Trigger.Key.Group}.{context.Trigger.Key.Name}";
            var jobKeyName = context.JobDetail.Key.Name;
            var jobKeyGroup = context.JobDetail.Key.Group;

            Tuple<AddInItem, SchedulerJobHostView> source;

            try
            {
                try
                {
                    // Polls once a second until no other execution holds the lock.
                    while (synchronization_context.IsLockAcquired)
                    {
                        ThreadHelper.Sleep(1000);
                        Logger.TraceFormat(CultureInfo.CurrentCulture, "Lock Aquired (Scheduler), Wait 1 Second Tag: '{0}', JobName: '{1}', JobGroup: '{2}'", tag, jobKeyName, jobKeyGroup);
                    }

                    // Acquired inside the try whose finally releases it, so the lock is freed even
                    // when the lookup throws.
                    synchronization_context.Acquire();

                    // Takes a snapshot of the active add-ins and then filters and instantiates
                    // them in parallel. Each projection returns the item paired with its reloaded
                    // instance, or null when creation or reload fails, and the nulls are dropped.
                    // PLINQ without AsOrdered does not keep source order, so the result order can
                    // differ from the add-in list.
                    var itemsToTest = AddInContext<AddInContextImpl>.Instance.ActiveAddInsOfType<SchedulerJobHostView>().ToArray()
                        .AsParallel().WithCancellation(cancellationTokenSource.Token)
                        .Where(x => CheckInstance(x, context.JobDetail.Key))
                        .Select(x =>
                        {
                            SchedulerJobHostView addInCreate;
                            try
                            {
                                // A creation failure yields null with no cleanup, because no
                                // instance exists yet.
                                addInCreate = x.Create<SchedulerJobHostView>(tag);
                            }
                            catch (Exception ex)
                            {
                                Logger.ErrorFormat("ERROR | Fehler beim Erstellen des AddIns. Message: {0}", ex, ex.Flatten());
                                return null;
                            }

                            Logger.DebugFormat("Versuche AddIn '{2}' aus der Assembly '{1}' zu starten. FullName: '{0}'",
                                x.Token.AddInFullName, x.Token.Assemblyname, x.Token.Name);
                            try
                            {
                                // A null instance from Create falls through to the final return
                                // null.
                                if (addInCreate != null)
                                {
                                    addInCreate.Reload();
                                    return new Tuple<AddInItem, SchedulerJobHostView>(x, addInCreate);
                                }
                            }
                            catch (Exception e)
                            {
                                // A failed Reload destroys the half-started instance. If that also
                                // fails, both exceptions are logged together as one
                                // AggregateException.
                                try
                                {
                                    x.Destroy(addInCreate, tag);
                                }
                                catch (Exception destroyException)
                                {
                                    var ae = new AggregateException(e, destroyException);
                                    Logger.ErrorFormat("ERROR | Fehler beim Zerstören des AddIns nach einem Fehler. Message: {0}", ae, ae.Flatten());
                                }
                            }
                            return null;
                        })
                        .Where(x => x != null)
                        .ToArray();

                    // In single mode, two or more matches destroy every instance and fail the run.
                    // Zero or one match goes through SingleOrDefault, so source is null when
                    // nothing matched.
                    if (Settings.Default.OnlyOneSchedulerAddInAllowed)
                    {
                        if (itemsToTest.Length > 1)
                        {
                            Logger.ErrorFormat("Zuviele passende AddIns zum Key '{0}' der Gruppe '{1}' gefunden",
                                context.JobDetail.Key.Name, context.JobDetail.Key.Group);
                            foreach (var tuple in itemsToTest)
                            {
                                try
                                {
                                    tuple.Item1.Destroy(tuple.Item2, tag);
                                }
                                catch (Exception e)
                                {
                                    Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei beenden des AddIns. Message {0}", e, e.Flatten());
                                }
                            }
                            // Caught by the outer catch below, which logs and reports it and then
                            // wraps it in a new JobExecutionException.
                            throw new JobExecutionException();
                        }

                        source = itemsToTest.SingleOrDefault();
                    }
                    else
                    {
                        // Keeps the first result, which is null when the array is empty, and
                        // destroys the others on background tasks with a bounded wait.
                        source = itemsToTest.FirstOrDefault();

                        foreach (var tuple in itemsToTest.Skip(1))
                        {
                            try
                            {
                                var task = Task.Run(() => tuple.Item1.Destroy(tuple.Item2, tag), cancellationTokenSource.Token);
                                var waitCounter = 0;
                                // Each timed-out wait raises waitCounter. Once it exceeds
                                // MaxDestroyTaskWaitTime, the shared token is cancelled and the
                                // loop stops waiting while the destroy task keeps running. With a
                                // limit of 3, the cancel comes on the fourth timeout. Any later
                                // Task.Run in this loop gets the cancelled token and never starts;
                                // its Wait throws, and the catch below logs that.
                                while (!task.Wait(Settings.Default.DestroyTaskWaitTime))
                                {
                                    waitCounter++;
                                    if (waitCounter > Settings.Default.MaxDestroyTaskWaitTime)
                                    {
                                        cancellationTokenSource.Cancel();
                                        break;
                                    }
                                    Logger.DebugFormat(CultureInfo.CurrentCulture, "Wartet auf Beenden des AddIns seit {0} Sekunden", waitCounter);
                                }
                            }
                            catch (Exception e)
                            {
                                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei beenden des AddIns. Message {0}", e, e.Flatten());
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Every lookup failure, including the too-many-matches case, ends here, so the
                    // run fails with the original exception as its inner exception.
                    Logger.ErrorFormat(CultureInfo.CurrentCulture, "Error by Getting Addin", e, e.Flatten());
                    await ProcessErrorAsync(e, nameof(QuareZoSchedulerAddInJob), "Scheduler", "JobExecuter", "IPC Error");
                    throw new JobExecutionException(e);
                }
            }
            finally
            {
                // Released before the add-in executes, so only the lookup is serialized and the
                // chosen add-ins of different jobs can run at the same time.
                synchronization_context.Release();
            }

            var jobRegisterService = this.GetDependencyResolver().Resolve<IJobRegisterService>();

            // source is null here when no add-in matched. A true result ends the run before a hit
            // is registered.
            if (jobRegisterService.TrackProblems(source, context, tag))
                return;

            jobRegisterService.RegisterJobHit(tag);

            // From here on, the outer finally destroys the instance on every path, including the
            // disabled and already-running early returns.
            var job = source.Item2;

            try
            {
                if (!job.Enabled)
                {
                    Logger.InfoFormat($@"AddIn {jobKeyName} of Group {jobKeyGroup} ist nicht aktiv.");
                    return;
                }

                if (job.IsRunning)
                {
                    Logger.InfoFormat($@"AddIn {jobKeyName} of Group {jobKeyGroup} läuft bereits.");
                    return;
                }

                // Set on the add-in instance so that an overlapping run sees it as busy. It is
                // reset in the finally, and any error from the reset is swallowed so that logging
                // and destruction still happen.
                job.IsRunning = true;
                try
                {
                    Logger.InfoFormat($@"Execute Job for AddIn {jobKeyName} of Group {jobKeyGroup}.");

                    var jobRunContext = new SchedulerContextInfo
                    {
                        JobKeyGroup = context.JobDetail.Key.Group,
                        JobKeyName = context.JobDetail.Key.Name,
                        TriggerKeyGroup = context.Trigger.Key.Group,
                        TriggerKeyName = context.Trigger.Key.Name
                    };

                    // Quartz merges the job and trigger data maps, with trigger values overriding
                    // job values, and every pair is copied into the run context.
                    foreach (var pair in context.MergedJobDataMap)
                    {
                        jobRunContext.RegisterValues(pair.Key, pair.Value);
                    }

                    job.Execute(jobRunContext);
                }
                catch (RemotingException re)
                {
                    // The true argument asks Quartz to refire the job immediately, with the
                    // remoting exception kept as the inner exception.
                    Logger.ErrorFormat($@"Fehler bei der Remote Kommunikation, das AddIn konnte nicht mehr erreicht werden", re);
                    await ProcessErrorAsync(re, nameof(QuareZoSchedulerAddInJob), "Scheduler", "JobExecuter", "IPC Error");
                    throw new JobExecutionException(re, true);
                }
                catch (Exception e)
                {
                    Logger.ErrorFormat("Unbekannter Fehler bei der AddIn ausführung", e);
                    await ProcessErrorAsync(e, nameof(QuareZoSchedulerAddInJob), "Scheduler", "JobExecuter");
                    // This also requests an immediate refire, but the exception passed on carries
                    // no inner exception, so the cause is only in the log and the error report.
                    throw new JobExecutionException(true);
                }
                finally
                {
                    try
                    {
                        job.IsRunning = false;
                    }
                    catch
                    {
                        // ignore
                    }

                    Logger.InfoFormat($@"AddIn Job Executed for AddIn {jobKeyName} of Group {jobKeyGroup}.");
                }
            }
            finally
            {
                try
                {
                    // A destroy failure is reported but not rethrown, so an exception from the
                    // execution above still propagates unchanged.
                    source.Item1.Destroy(source.Item2, tag);
                    Logger.DebugFormat("AddIn Beendet");
                }
                catch (Exception e)
                {
                    Logger.WarnFormat($@"Das AddIn konnte nicht beendet werden", e);
                    await ProcessErrorAsync(e, @"QuareZoSchedulerAddInJob", @"Scheduler", "JobDestroyer");
                }
            }

            // Set only when a run reaches the end; the early returns and exceptions leave the
            // result unset.
            context.Result = new object();
        }

        /// <summary>
        /// Returns false when either qualification entry is missing. Otherwise it compares both
        /// values with ordinal, case-sensitive string equality: name "Export" and group "Nightly"
        /// match only a job key with exactly that name and group.
        /// </summary>
        private bool CheckInstance(AddInItem addInItem, JobKey triggerKey)
        {
            if (!addInItem.Token.QualificationData.TryGetValue(JobNameData, out var jobKeyName))
                return false;

            if (!addInItem.Token.QualificationData.TryGetValue(JobGroupData, out var jobKeyGroup))
                return false;

            Logger.TraceFormat(CultureInfo.CurrentCulture, "Job Constraint: {0} == {1} && {2} == {3}",
                jobKeyName, triggerKey.Name, jobKeyGroup, triggerKey.Group);

            return jobKeyName == triggerKey.Name && jobKeyGroup == triggerKey.Group;
        }

        /// <summary>
        /// Does nothing when no error-reporting service is registered. The extra strings are labels
        /// passed through unchanged with the exception.
        /// </summary>
        private async Task ProcessErrorAsync(Exception ex, params string[] arguments)
        {
            var service = this.GetDependencyResolver().TryResolve<IErrorReportingService>();
            if (service == null) return;
            await service.ProcessErrorAsync(ex, arguments);
        }
    }
}
