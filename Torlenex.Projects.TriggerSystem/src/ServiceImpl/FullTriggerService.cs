/*
 * Builds Quartz triggers and trigger view models from a trigger identity, a job identity, an
 * optional job-data callback and a loosely typed configuration, and manages stored triggers
 * through the scheduler supplied by the injected scheduling service. Every creation path resolves
 * the configuration through GetConfig, which accepts a TriggerModel, XML text, bytes or a stream
 * and otherwise falls back to a fresh model. Both public trigger overloads lead into one private
 * CreateTriggerInternal that sets the key, job data, module type, tenant data and schedule, then
 * wraps the unbuilt builder in a JobTrigger. View models come from the Catel type factory, with
 * this service as the first constructor argument. Scheduler calls are awaited synchronously, and
 * configurations can be written back as binary bytes or single-line XML.
 */
namespace Torlenex.Projects.TriggerSystem.ServiceImpl
{
    using System;
    using System.IO;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml.Linq;

    using Catel.Data;
    using Catel.IoC;
    using Catel.Runtime.Serialization;
    using Catel.Runtime.Serialization.Xml;

    using Quartz;
    using Core.Services.Model;

    using Torlenex.Core;
    using Core.Database;
    using Core.TriggerManagement;
    using ITrigger = Torlenex.Core.TriggerManagement.ITrigger;

    using Projects.TriggerSystem.Data;
    using Projects.TriggerSystem.ViewModels;

    /// <summary>
    /// Trigger service implementation
    /// </summary>
    /// <seealso cref="BaseTriggerService" />
    internal class FullTriggerService : BaseTriggerService
    {
        #region Fields

        /// <summary>
        /// Source of the Quartz scheduler; GetScheduler is called again in each lookup, remove,
        /// pause and resume method instead of being stored.
        /// </summary>
        private readonly IQuartzSchedulingService _quartzSchedulerService;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FullTriggerService"/> class.
        /// </summary>
        /// <param name="quartzSchedulerService">The quartz scheduler service.</param>
        public FullTriggerService(IQuartzSchedulingService quartzSchedulerService) => _quartzSchedulerService = quartzSchedulerService;

        #endregion

        #region Methods
        /// <summary>
        /// The create start job trigger view model internal.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="triggerDatAction">The trigger dat action.</param>
        /// <returns>the view model</returns>
        protected override ISimpleTriggerViewModel CreateStartJobTriggerViewModelInternal(
                                                                                          ITriggerIdentity triggerIdentity,
                                                                                          IJobIdentity jobIdentity,
                                                                                          Action<ITriggerData> triggerDatAction)
        {
            // Both identities are required here, while the data callback may be null and is passed
            // to the view model unchanged.
            if (triggerIdentity is null)
            {
                throw new ArgumentNullException(nameof(triggerIdentity));
            }

            if (jobIdentity is null)
            {
                throw new ArgumentNullException(nameof(jobIdentity));
            }

            // The type factory picks a TriggerStartViewModel constructor that takes these
            // arguments in this order and resolves any remaining constructor parameters from the
            // dependency resolver.
            return this.GetTypeFactory()
                       .CreateInstanceWithParametersAndAutoCompletion<TriggerStartViewModel>(
                                                                                            this,
                                                                                            triggerIdentity,
                                                                                            jobIdentity,
                                                                                            triggerDatAction);
        }

        /// <summary>
        /// Shared worker for both CreateTriggerInternal overrides; the shorter override passes null
        /// for moduleType and tenantIdentifier, so those job-data entries are then skipped.
        /// </summary>
        private ITrigger CreateTriggerInternal(
                                              ITriggerIdentity triggerIdentity,
                                              IJobIdentity jobIdentity,
                                              Action<ITriggerData> triggerDatAction,
                                              object triggerConfiguration,
                                              Type moduleType,
                                              object tenantIdentifier)
        {
            if (triggerIdentity is null)
            {
                throw new ArgumentNullException(nameof(triggerIdentity));
            }

            if (jobIdentity is null)
            {
                throw new ArgumentNullException(nameof(jobIdentity));
            }

            var identity = new TriggerKey(triggerIdentity.GetName(), triggerIdentity.GetGroup());
            // GetConfig never returns null, and a DateTimeOffset matches none of its cases, so
            // such a configuration yields a default model; the branches after the enabled check
            // are reached only when that model is not enabled.
            var config = GetConfig(triggerConfiguration);

            // Holds a one-time start moment, taken only when the configuration object itself is a
            // DateTimeOffset.
            DateTimeOffset? uhrzeit = null;
            if (triggerConfiguration is DateTimeOffset dateTimeOffset)
            {
                uhrzeit = dateTimeOffset;
            }

            // The trigger is tied to the job by the job identity's name and group, so Quartz can
            // schedule it only against a job stored under that same key.
            var triggerBuilder = TriggerBuilder.Create()
                                               .WithIdentity(identity)
                                               .ForJob(jobIdentity.Name, jobIdentity.Group);

            // The helper is built over the same builder, so entries added by the caller's callback
            // are set before the module and tenant entries below.
            var data = new TriggerDataHelper(triggerBuilder);
            triggerDatAction?.Invoke(data);

            // Present only on the longer overload; the type's full name, not an instance, is
            // recorded under the "JobType" key.
            if (moduleType != null)
            {
                data.Add("JobType", moduleType.FullName);
            }

            // Each available tenant component is added under the same "Tenant" key, in the order
            // database name, id, then database.
            if (tenantIdentifier != null)
            {
                tenantIdentifier.FetchTenantsComponents(
                                                       out var tenantDatabase,
                                                       out var tenantId,
                                                       out var tenantDatabaseName);

                // A null, empty or whitespace database name adds nothing.
                if (!string.IsNullOrWhiteSpace(tenantDatabaseName))
                {
                    data.Add("Tenant", tenantDatabaseName);
                }

                // An id equal to its type's default value is treated as absent and adds nothing.
                if (tenantId != default)
                {
                    data.Add("Tenant", tenantId.ToString());
                }

                if (tenantDatabase != null)
                {
                    data.Add("Tenant", tenantDatabase.DB);
                }
            }

            // Schedules are chosen in priority order: interval, then cron, then daily time. For
            // example, UseInterval true with a null Interval, plus UseCron with a non-blank
            // expression, gives the cron schedule. An enabled model matching none of them sets no
            // schedule and no start, leaving the builder's defaults.
            if (config != null && config.Enabled)
            {
                if (config.UseInterval && config.Interval.HasValue)
                {
                    // Fires at every Interval without an end, e.g. an Interval of 00:15:00 fires
                    // every fifteen minutes for as long as the trigger exists.
                    triggerBuilder.WithSimpleSchedule(
                                                      x => x.WithInterval(config.Interval.Value).RepeatForever());
                }
                else if (config.UseCron && !string.IsNullOrWhiteSpace(config.CronExpression))
                {
                    // The expression is handed to Quartz unchecked here; Quartz parses it and
                    // throws when the syntax is invalid.
                    triggerBuilder.WithCronSchedule(config.CronExpression);
                }
                else if (config.UseDailyTime)
                {
                    // Only the hour, minute and second parts of DailyTime are used.
                    // EndingDailyAfterCount(1) limits each day to a single firing and OnEveryDay
                    // allows all seven days, so a DailyTime of 07:30:00 fires once a day at
                    // 07:30:00.
                    triggerBuilder.WithDailyTimeIntervalSchedule(
                                                                 x => x.StartingDailyAt(
                                                                                        TimeOfDay
                                                                                            .HourMinuteAndSecondOfDay(
                                                                                                 config
                                                                                                    .DailyTime
                                                                                                    .Hours,
                                                                                                 config
                                                                                                    .DailyTime
                                                                                                    .Minutes,
                                                                                                 config
                                                                                                    .DailyTime
                                                                                                    .Seconds))
                                                                       .EndingDailyAfterCount(1)
                                                                       .OnEveryDay());
                }
            }
            else if (uhrzeit.HasValue)
            {
                // Runs only for a model that is not enabled and only when the configuration was a
                // DateTimeOffset, giving a start at that moment with no schedule set here.
                triggerBuilder.StartAt(uhrzeit.Value);
            }
            else
            {
                // With neither an enabled model nor a start moment, the trigger is set to start
                // immediately.
                triggerBuilder.StartNow();
            }

            // The builder is passed unbuilt, together with the nullable enabled flag, the job
            // identity and the optional module type.
            return new JobTrigger(triggerBuilder, config?.Enabled, jobIdentity, moduleType);
        }

        /// <inheritdoc />
        protected override ITrigger CreateTriggerInternal(
                                                         ITriggerIdentity triggerIdentity,
                                                         IJobIdentity jobIdentity,
                                                         Action<ITriggerData> triggerDatAction,
                                                         object triggerConfiguration)
        {
            // No module type and no tenant are passed, so triggers from this overload carry
            // neither a "JobType" nor a "Tenant" entry.
            return this.CreateTriggerInternal(
                                              triggerIdentity,
                                              jobIdentity,
                                              triggerDatAction,
                                              triggerConfiguration,
                                              null,
                                              null);
        }

        /// <summary>
        /// The create trigger view model internal.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="triggerDatAction">The trigger dat action.</param>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <param name="withManuelDirect">if set to <c>true</c> [with manuel direct].</param>
        /// <returns>
        /// the view model
        /// </returns>
        protected override ITriggerConfigurableViewModel CreateTriggerViewModelInternal(
                                                                                       ITriggerIdentity triggerIdentity,
                                                                                       IJobIdentity jobIdentity,
                                                                                       Action<ITriggerData>
                                                                                           triggerDatAction,
                                                                                       object triggerConfiguration,
                                                                                       bool withManuelDirect)
        {
            if (triggerIdentity is null)
            {
                throw new ArgumentNullException(nameof(triggerIdentity));
            }

            if (jobIdentity is null)
            {
                throw new ArgumentNullException(nameof(jobIdentity));
            }

            // Whatever form the configuration has, the view model always receives a TriggerModel
            // instance, never null.
            var config = GetConfig(triggerConfiguration);

            // The arguments go to the factory by position, with the manual-start flag last, so the
            // matching FullTriggerConfigViewModel constructor must take them in this order.
            return this.GetTypeFactory()
                       .CreateInstanceWithParametersAndAutoCompletion<FullTriggerConfigViewModel>(
                                                                                                  this,
                                                                                                  config,
                                                                                                  triggerIdentity,
                                                                                                  jobIdentity,
                                                                                                  triggerDatAction,
                                                                                                  withManuelDirect);
        }

        /// <summary>
        /// The create trigger view model internal.
        /// </summary>
        /// <param name="moduleType">Type of the module.</param>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="triggerDatAction">The trigger dat action.</param>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <param name="withManuelDirectStart">if set to <c>true</c> [with manuel direct].</param>
        /// <param name="tenantIdentifier">The tenant identifier.</param>
        /// <returns>the view model</returns>
        protected override ITriggerConfigurableViewModel CreateTriggerViewModelInternal(
                                                                                       Type moduleType,
                                                                                       ITriggerIdentity triggerIdentity,
                                                                                       IJobIdentity jobIdentity,
                                                                                       Action<ITriggerData> triggerDatAction,
                                                                                       object triggerConfiguration,
                                                                                       bool withManuelDirectStart,
                                                                                       object tenantIdentifier = null)
        {
            if (triggerIdentity is null)
            {
                throw new ArgumentNullException(nameof(triggerIdentity));
            }

            if (jobIdentity is null)
            {
                throw new ArgumentNullException(nameof(jobIdentity));
            }

            // Same resolution as in the shorter overload; a blank string or unsupported object
            // gives a default model.
            var config = GetConfig(triggerConfiguration);

            // The tenant object is wrapped in the TenantIdentifier struct even when it is null, so
            // this constructor argument is never null itself.
            return this.GetTypeFactory()
                .CreateInstanceWithParametersAndAutoCompletion<FullTriggerConfigViewModel>(
                    this,
                    config,
                    triggerIdentity,
                    jobIdentity,
                    triggerDatAction,
                    withManuelDirectStart,
                    moduleType,
                    new TenantIdentifier(tenantIdentifier));
        }

        /// <inheritdoc />
        protected override ITrigger CreateTriggerInternal(
                                                         Type moduleType,
                                                         ITriggerIdentity triggerIdentity,
                                                         IJobIdentity jobIdentity,
                                                         Action<ITriggerData> triggerDatAction,
                                                         object triggerConfiguration,
                                                         object tenantIdentifier = null)
        {
            // Forwards the module type and tenant so the shared worker can add "JobType" and
            // "Tenant" entries.
            return this.CreateTriggerInternal(
                                              triggerIdentity,
                                              jobIdentity,
                                              triggerDatAction,
                                              triggerConfiguration,
                                              moduleType,
                                              tenantIdentifier);
        }

        /// <inheritdoc />
        protected override ISimpleTriggerViewModel CreateStartJobTriggerViewModelInternal(
                                                                                          Type moduleType,
                                                                                          ITriggerIdentity triggerIdentity,
                                                                                          IJobIdentity jobIdentity, 
                                                                                          Action<ITriggerData> triggerDatAction,
                                                                                          object tenantIdentifier = null)
        {
            if (triggerIdentity is null)
            {
                throw new ArgumentNullException(nameof(triggerIdentity));
            }

            if (jobIdentity is null)
            {
                throw new ArgumentNullException(nameof(jobIdentity));
            }

            // As in the configurable view model, the tenant is wrapped so the factory always
            // receives a non-null TenantIdentifier argument after the module type.
            return this.GetTypeFactory()
                       .CreateInstanceWithParametersAndAutoCompletion<TriggerStartViewModel>(
                                                                                            this,
                                                                                            triggerIdentity,
                                                                                            jobIdentity,
                                                                                            triggerDatAction,
                                                                                            moduleType,
                                                                                            new TenantIdentifier(
                                                                                                                 tenantIdentifier));
        }

        /// <inheritdoc />
        protected override ITrigger GetTriggerInternal(ITriggerIdentity triggerIdentity)
        {
            var sched = _quartzSchedulerService.GetScheduler();
            // The Quartz key is derived from the identity and used for both the existence check
            // and the fetch.
            var identity = triggerIdentity.CreateTriggerIdentity();

            // A missing trigger returns null instead of a JobTrigger wrapping nothing, so callers
            // must test the result.
            if (!sched.CheckExists(identity).GetAwaiter().GetResult())
            {
                return null;
            }

            // Quartz's asynchronous call is blocked on synchronously, so the calling thread waits
            // for the scheduler.
            var trigger = sched.GetTrigger(identity).GetAwaiter().GetResult();

            // Unlike the creation path, this wraps an already stored Quartz trigger rather than a
            // builder.
            return new JobTrigger(trigger);
        }

        /// <inheritdoc />
        protected override Task PauseAllInternalAsync(CancellationToken cancellationToken)
        {
            var sched = _quartzSchedulerService.GetScheduler();

            // The pause runs to completion before the method returns, so the returned task is
            // already completed.
            sched.PauseAll().GetAwaiter().GetResult();

            return Task.CompletedTask;
        }

        /// <inheritdoc />
        protected override bool RemoveTriggerInternal(ITriggerIdentity triggerIdentity)
        {
            if (triggerIdentity is null)
            {
                throw new ArgumentNullException(nameof(triggerIdentity));
            }

            // The key is derived the same way as in GetTriggerInternal, so both methods address
            // the same stored trigger.
            var sched = _quartzSchedulerService.GetScheduler();
            var triggerKey = triggerIdentity.CreateTriggerIdentity();

            // Returns false when no trigger with this key is stored, letting callers tell a
            // removal apart from a missing trigger.
            if (!sched.CheckExists(triggerKey).GetAwaiter().GetResult())
            {
                return false;
            }

            // Quartz removes the trigger and, when it was the last trigger of a non-durable job,
            // that job as well.
            sched.UnscheduleJob(triggerKey).GetAwaiter().GetResult();
            return true;
        }

        /// <inheritdoc />
        protected override Task ResumeAllInternalAsync(CancellationToken cancellationToken)
        {
            var sched = _quartzSchedulerService.GetScheduler();

            // Resumes every paused trigger and group synchronously; the returned task is already
            // completed.
            sched.ResumeAll().GetAwaiter().GetResult();
            return Task.CompletedTask;
        }

        /// <inheritdoc />
        protected override byte[] SerializeTriggerBinaryInternal(ITriggerConfig config)
        {
            using var memoryStream = new MemoryStream();

            // Catel writes the model in binary form; GetConfig reads this back through its
            // byte-array branch.
            config.Save(memoryStream, SerializationMode.Binary, new SerializationConfiguration());

            // ToArray returns only the written data, without any unused buffer capacity.
            return memoryStream.ToArray();
        }

        /// <inheritdoc />
        protected override string SerializeTriggerXmlInternal(ITriggerConfig config)
        {
            using var memoryStream = new MemoryStream();

            // Catel writes the model as XML into the stream, leaving the position at the end of
            // the written data.
            config.Save(memoryStream, SerializationMode.Xml, new XmlSerializationConfiguration());
            // Rewinding is required because XDocument.Load reads from the current position and
            // would otherwise find no content.
            memoryStream.Seek(0, SeekOrigin.Begin);

            var xDocument = XDocument.Load(memoryStream);

            // DisableFormatting gives the XML on one line without indentation; GetConfig can read
            // this string back through its text branch.
            return xDocument.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// The get config.
        /// </summary>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <returns>
        /// The <see cref="TriggerModel"/>.
        /// </returns>
        private static TriggerModel GetConfig(object triggerConfiguration)
        {
            // A TriggerModel passed directly is used as is; for any other type this starts as
            // null.
            var config = triggerConfiguration as TriggerModel;

            // Blank or whitespace text counts as no configuration; non-blank text must be
            // well-formed XML, or XDocument.Parse throws.
            if (triggerConfiguration is string text && !string.IsNullOrWhiteSpace(text))
            {
                config = ModelBase.Load<TriggerModel>(XDocument.Parse(text));
            }
            else if (triggerConfiguration is byte[] bytes)
            {
                // Bytes are tried as binary first and then as XML, so either output of the
                // serialize methods can be loaded.
                using var memoryStream = new MemoryStream(bytes);
                try
                {
                    config = ModelBase.Load<TriggerModel>(
                                                          memoryStream,
                                                          SerializationMode.Binary,
                                                          new SerializationConfiguration());
                }
                catch (Exception)
                {
                    // The failed binary attempt may have moved the position, so the stream is
                    // reset to the first byte before reading XML.
                    memoryStream.Position = 0;
                    config = ModelBase.Load<TriggerModel>(
                                                          memoryStream,
                                                          SerializationMode.Xml,
                                                          new XmlSerializationConfiguration());
                }
            }
            else if (triggerConfiguration is Stream stream)
            {
                // The start position is only known for seekable streams; otherwise 0 is stored and
                // never used.
                var startPosition = stream.CanSeek ? stream.Position : 0;
                try
                {
                    config = ModelBase.Load<TriggerModel>(
                                                          stream,
                                                          SerializationMode.Binary,
                                                          new SerializationConfiguration());
                }
                catch (Exception)
                {
                    if (stream.CanSeek)
                    {
                        // Restores the position from before the binary attempt, so the XML reader
                        // starts where the caller's data began.
                        stream.Position = startPosition;
                    }

                    // An exception from this second attempt is not caught and reaches the caller
                    // of the create method.
                    config = ModelBase.Load<TriggerModel>(
                                                          stream,
                                                          SerializationMode.Xml,
                                                          new XmlSerializationConfiguration());
                }
            }

            // Fallback for null, blank text and any unsupported type: a new TriggerModel from
            // Catel's default type factory, so this method never returns null.
            return config ?? TypeFactory.Default.CreateInstanceWithParametersAndAutoCompletion<TriggerModel>();
        }

        #endregion
    }

    /// <summary>
    /// Value-type wrapper that carries an arbitrary tenant object, possibly null, as a typed
    /// constructor argument for the trigger view models; the wrapper itself can never be null.
    /// </summary>
    internal struct TenantIdentifier
    {
        public TenantIdentifier(object identifier) => this.Identifier = identifier;
        public object Identifier { get; }
    }
}
