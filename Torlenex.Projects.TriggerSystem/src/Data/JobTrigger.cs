/*
 * Adapts a Quartz trigger to the application's ITrigger, so triggers can be read, changed and
 * saved against the scheduler resolved from IQuartzSchedulingService. A new trigger starts from a
 * TriggerBuilder with an enabled flag, a job identity and an optional module type. An existing one
 * is wrapped from a stored Quartz trigger and brings its own builder. GetData, TryGetData and
 * GetState read through _baseTrigger, while SetData writes only to _builder, so its changes appear
 * once SaveInternalAsync rebuilds _baseTrigger. Saving makes sure a durable job of the right class
 * exists, unschedules any trigger with the same key and schedules the rebuilt one if it is
 * enabled.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Quartz;
using Quartz.Impl.Matchers;
using Quartz.Util;
using Torlenex.Core.Services.Model;
using Torlenex.Core.TriggerManagement;
using Torlenex.JTLWawi.Services;
using Torlenex.Projects.TriggerSystem.Jobs;
using Torlenex.Projects.TriggerSystem.ServiceImpl;
using ITrigger = Torlenex.Core.TriggerManagement.ITrigger;
using TriggerState = Torlenex.Core.TriggerManagement.TriggerState;
using ILog = Common.Logging.ILog;
using LogManager = Common.Logging.LogManager;

namespace Torlenex.Projects.TriggerSystem.Data
{
    internal class JobTrigger : BaseTrigger, ITrigger
    {
        /// <summary>
        /// These values are matched against IJobIdentity.TriggerType to pick the job class when no
        /// module type is given.
        /// </summary>
        private const int QuartzAddIn = 0;
        private const int SchedulerAddIn = 1;
        private const int WorkflowAddIn = -1;

        #region Felder

        /// <summary>
        /// Source of every rebuilt trigger; SetData and SaveInternalAsync add job data to it.
        /// </summary>
        private readonly TriggerBuilder _builder;
        /// <summary>
        /// A null value counts as enabled in SaveInternalAsync.
        /// </summary>
        private readonly bool? _enabled;
        private readonly IJobIdentity _jobIdentity;
        /// <summary>
        /// When set, the job is a PluginWrapperAddInJob whose JobType data holds this type's full
        /// name, instead of a class chosen by trigger type.
        /// </summary>
        private readonly Type _moduleType;
        /// <summary>
        /// Current built trigger, replaced on every save with the builder's latest state.
        /// </summary>
        private global::Quartz.ITrigger _baseTrigger;

        #endregion

        #region Properties

        private static ILog Logger => LogManager.GetLogger(typeof(JobTrigger));

        #endregion

        #region Constructors

        public JobTrigger(TriggerBuilder builder, bool? enabled, IJobIdentity jobIdentity, Type moduleType)
        {
            if (builder == null)
            {
                throw new ArgumentNullException(nameof(builder));
            }

            _builder = builder;
            _enabled = enabled;
            _jobIdentity = jobIdentity;
            _moduleType = moduleType;
            // Built at once so identity and data reads work before the first save.
            _baseTrigger = _builder.Build();
        }

        /// <summary>
        /// Wraps a stored trigger without a job identity or module type, so saving can reuse its
        /// existing job but cannot create a missing one.
        /// </summary>
        public JobTrigger(global::Quartz.ITrigger trigger)
        {
            _builder = trigger.GetTriggerBuilder();
            _baseTrigger = trigger;
        }

        #endregion

        #region implementations

        /// <inheritdoc />
        public override IJobIdentity JobIdentity => _baseTrigger?.JobKey.CreateJobIdentity();

        /// <inheritdoc />
        public override ITriggerIdentity TriggerIdentity => _baseTrigger?.Key.CreateTriggerIdentity();

        /// <inheritdoc />
        public override T GetData<T>(string key)
        {
            if (_baseTrigger == null)
            {
                throw new NotSupportedException();
            }

            // Values written through TriggerDataHelper are strings, so a stored "5" read as int
            // comes back as 5, converted with the invariant culture.
            return (T)Convert.ChangeType(_baseTrigger.JobDataMap.Get(key), typeof(T),
                CultureInfo.InvariantCulture);
        }

        /// <inheritdoc />
        public override TriggerState GetState()
        {
            // Asks the live scheduler rather than _baseTrigger, so a trigger that was never saved,
            // or was deleted, reports None.
            var scheduler = this.GetDependencyResolver().Resolve<IQuartzSchedulingService>().GetScheduler();
            if (!scheduler.CheckExists(_baseTrigger.Key).GetAwaiter().GetResult())
            {
                return TriggerState.None;
            }

            switch (scheduler.GetTriggerState(_baseTrigger.Key).GetAwaiter().GetResult())
            {
                case global::Quartz.TriggerState.Blocked:
                    return TriggerState.Blocked;
                case global::Quartz.TriggerState.Complete:
                    return TriggerState.Complete;
                case global::Quartz.TriggerState.Error:
                    return TriggerState.Error;
                case global::Quartz.TriggerState.Normal:
                    return TriggerState.Normal;
                case global::Quartz.TriggerState.Paused:
                    return TriggerState.Paused;
                case global::Quartz.TriggerState.None:
                    return TriggerState.None;
                default:
                    // Any Quartz state without a counterpart falls back to the base class.
                    return base.GetState();
            }
        }

        /// <inheritdoc />
        public override ITrigger SetData(Action<ITriggerData> dataAction)
        {
            // The helper adds entries to _builder; they reach _baseTrigger only when the next save
            // rebuilds it.
            var helper = new TriggerDataHelper(_builder);
            dataAction?.Invoke(helper);
            return this;
        }

        /// <inheritdoc />
        public override bool TryGetData<T>(string key, out T data)
        {
            if (_baseTrigger == null)
            {
                throw new NotSupportedException();
            }

            data = default(T);
            // A missing key leaves data at its default and returns false instead of converting a
            // null value.
            if (_baseTrigger.JobDataMap.Contains(key) && _baseTrigger.JobDataMap.TryGetValue(key, out var result))
            {
                data = (T)Convert.ChangeType(result, typeof(T), CultureInfo.InvariantCulture);
                return true;
            }

            return false;
        }

        /// <inheritdoc />
        protected override Task DeleteInternalAsync(CancellationToken cancellationToken)
        {
            // Only unschedules the trigger; the durably stored job stays in the scheduler.
            var scheduler = this.GetDependencyResolver().Resolve<IQuartzSchedulingService>().GetScheduler();
            return DeleteAsync(scheduler, cancellationToken);
        }

        /// <inheritdoc />
        protected override async Task SaveInternalAsync(CancellationToken cancellationToken)
        {
            if (_builder == null)
            {
                throw new NotSupportedException("Bestehender Trigger");
            }

            var dependencyResolver = this.GetDependencyResolver();
            var service = dependencyResolver.Resolve<IQuartzSchedulingService>();
            var loginManager = dependencyResolver.Resolve<ILoginManager>();
            var scheduler = service.GetScheduler();
            // Each save stamps the creating tenant and user into the trigger's job data before
            // building.
            _baseTrigger = _builder
                .UsingJobData("CreatedLoginTenant", loginManager.LogtinTenant.DB)
                .UsingJobData("CreatedUserId", loginManager.LogtinUser.LogOn)
                .Build();
            // An existing job of the wrong class, or a plugin job for another module type, is
            // deleted so it can be recreated below with the right class. A wrapped stored trigger
            // has no job identity to check against, so its existing job is kept.
            if (_jobIdentity != null && scheduler.CheckExists(_baseTrigger.JobKey).GetAwaiter().GetResult())
            {
                var doDelete = false;
                var job = scheduler.GetJobDetail(_baseTrigger.JobKey).GetAwaiter().GetResult();
                if (_moduleType == null)
                {
                    // Example: TriggerType equals SchedulerAddIn but the stored job is a
                    // QuareZoAddInJob, so doDelete is true; an unknown TriggerType throws before
                    // anything is deleted.
                    switch (_jobIdentity.TriggerType)
                    {
                        case SchedulerAddIn:
                            doDelete = job.JobType != typeof(QuareZoSchedulerAddInJob);
                            break;
                        case QuartzAddIn:
                            doDelete = job.JobType != typeof(QuareZoAddInJob);
                            break;
                        case WorkflowAddIn:
                            doDelete = job.JobType != typeof(QuareZoWorkflowAddInJob);
                            break;
                        default:
                            throw new InvalidOperationException("Unbekante Job Identity");
                    }
                }
                else
                {
                    // Example: the stored job is a PluginWrapperAddInJob with JobType "A.B" while
                    // _moduleType is A.C, so doDelete is true and the job is replaced.
                    doDelete = job.JobType != typeof(PluginWrapperAddInJob) || job.JobDataMap["JobType"]?.ToString() != _moduleType.FullName;
                }

                if (doDelete)
                {
                    scheduler.DeleteJob(_baseTrigger.JobKey).GetAwaiter().GetResult();
                }
            }

            JobBuilder jobBuilder;
            // True both for a brand-new job and for one just deleted above.
            if (!scheduler.CheckExists(_baseTrigger.JobKey).GetAwaiter().GetResult())
            {
                // Without a job identity there is no name, group or job class to create the job
                // from.
                if (_jobIdentity == null)
                {
                    throw new InvalidOperationException(
                        "Es ist keine JobIdentity vorhanden, und der Job nicht vorhanden, daher kann er nicht angelegt werden.");
                }

                if (_moduleType == null)
                {
                    switch (_jobIdentity.TriggerType)
                    {
                        case SchedulerAddIn:
                            jobBuilder = JobBuilder.Create<QuareZoSchedulerAddInJob>();
                            break;
                        case QuartzAddIn:
                            jobBuilder = JobBuilder.Create<QuareZoAddInJob>();
                            break;
                        case WorkflowAddIn:
                            jobBuilder = JobBuilder.Create<QuareZoWorkflowAddInJob>();
                            break;
                        default:
                            throw new InvalidOperationException("Unbekante Job Identity");
                    }
                }
                else
                {
                    jobBuilder = JobBuilder.Create<PluginWrapperAddInJob>()
                        .UsingJobData("JobType", _moduleType.FullName);
                }

                // RequestRecovery asks Quartz to run the job again if the scheduler stops while it
                // is executing.
                jobBuilder = jobBuilder.WithIdentity(_jobIdentity.Name, _jobIdentity.Group)
                    .WithDescription(_jobIdentity.Description).RequestRecovery();
            }
            else
            {
                var job = scheduler.GetJobDetail(_baseTrigger.JobKey).GetAwaiter().GetResult();
                // Keeps the stored job's class and data, so the AddJob call below writes it back
                // unchanged except that it is now durable.
                jobBuilder = job.GetJobBuilder();
            }

            // A durable job stays in the scheduler while no trigger points to it, which the
            // unschedule step below depends on.
            jobBuilder.StoreDurably();
            await Task.Run(() =>
            {
                var job = jobBuilder.Build();
                // Replace is true, so an existing job with the same key is overwritten instead of
                // causing an error.
                scheduler.AddJob(job, true, true).GetAwaiter().GetResult();
            }, cancellationToken);
            // Removes the previous trigger with this key, since Quartz refuses to schedule a
            // trigger whose key already exists.
            await DeleteAsync(scheduler, cancellationToken);
            if (_baseTrigger == null)
            {
                return;
            }

            // A disabled trigger ends here unscheduled, leaving only the durable job in the
            // scheduler.
            if (_enabled ?? true)
            {
                try
                {
                    await Task.Run(() => scheduler.ScheduleJob(_baseTrigger), cancellationToken);
                }
                catch (Exception ex)
                {
                    // Scheduling errors are shown to the user and logged, not rethrown, so the job
                    // stays stored without a trigger.
                    await this.GetDependencyResolver().Resolve<IMessageService>().ShowErrorAsync("Fehler beim Terminieren des Jobs", "").ConfigureAwait(false);
                    Logger.ErrorFormat("Fehler beim Speichern des Triggers nach seiner Änderung", ex);
                }
            }
        }

        /// <summary>
        /// Unschedules by trigger key only when that key exists, so deleting an unsaved trigger
        /// does nothing.
        /// </summary>
        private Task DeleteAsync(IScheduler scheduler, CancellationToken cancellationToken) => Task.Run(() =>
            {
                if (scheduler.CheckExists(_baseTrigger.Key).GetAwaiter().GetResult())
                {
                    scheduler.UnscheduleJob(_baseTrigger.Key).GetAwaiter().GetResult();
                }
            }, cancellationToken);

        #endregion
    }
}
