/*
 * Registers the job log's services with the container when the core plugin starts, then does setup
 * that depends on the application context. Every context gets the JSON converters, the log
 * service, the context factories and three storage services tagged by JobLogStorageTypes. A
 * desktop context sets the migrating database initializer and starts IProtocolService once the
 * database settings validate. A service context turns off database initialization and makes sure a
 * nightly clean-up job and its trigger exist in the server scheduler. Failures anywhere in this
 * setup are logged, not thrown.
 */
using Catel;
using Catel.IoC;
using Catel.Services;
using Common.Logging;
using Quartz;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Scheduler;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model.Impl;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Projects.JobLog.JobLogMigrations;
using Torlenex.Projects.JobLog.Properties;
using Torlenex.Projects.JobLog.Scheduler;
using Torlenex.Projects.JobLog.ServiceImpl;
using Torlenex.Projects.JobLog.Storages;
using Torlenex.SettingHelper;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service;
using Torlenex.Utils.Versioning;

namespace Torlenex.Projects.JobLog
{
    [Export(typeof(ICorePlugin))]
    public class JobLogCorePlugin : BaseCorePlugin
    {
        /// <summary>
        /// Fixed identity; JobLogPlugin uses a different one but points to the same download
        /// package.
        /// </summary>
        public override Guid Identity { get; } = Guid.Parse("2C41FFB8-A9B9-4112-8ED7-7C999FFADAEB");

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.JobLogSystem");

        public JobLogCorePlugin() => CompatiblityVersions = new VersionRange((SemVersion)"3.8.0", true, null, false, true, null);

        public override VersionRange CompatiblityVersions { get; }

        /// <summary>
        /// Declares a single dependency, on the trigger system plugin group.
        /// </summary>
        public override IEnumerable<PluginDependencyIdentifier> Dependencies
        {
            get
            {
                yield return new PluginDependencyIdentifier(Core.Plugin.PluginGroups.TriggerSystemPlugin);
            }
        }

        private static ILog Logger => LogManager.GetLogger(typeof(JobLogCorePlugin));

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
            => Task.Run(() => languageSourceRegister(new LanguageResourceTypeSource<Resources>()), cancellationToken);

        protected override async Task InitializePluginInternal(IServiceLocator serviceLocator, IPluginContainer corePluginContainer, CancellationToken cancellationToken)
        {
            // An incompatible container gets no registrations at all, so none of the services
            // below can be resolved.
            if (corePluginContainer.IsIncompatible)
                return;

            Logger.DebugFormat("Start JobLogSystem");

            try
            {
                var serializer = this.GetDependencyResolver().Resolve<ISerializerService>();

                var serializerJson = this.GetDependencyResolver().Resolve<ISerializerJsonConverterService>();
                // Adds the special converters to the resolved JSON converter service before any
                // registration takes place.
                serializerJson.AddSpecialConverter();

                // Transient registrations give a fresh instance on every resolve.
                serviceLocator.RegisterType<IStorageLogService, StorageLogServiceImpl>(RegistrationType.Transient);

                //Data
                serviceLocator.RegisterType<IDbContextFactory<JobLogContext>, JobLogContextFactory>(RegistrationType.Transient);
                serviceLocator.RegisterType<IJobLogContextFactory, JobLogContextFactory>(RegistrationType.Transient);

                // The three storage services share one interface and are told apart only by the
                // JobLogStorageTypes instance passed as the tag; JobLogStorageTypes.GetStorage
                // resolves them by that tag.
                serviceLocator.RegisterTypeWithTag<IJobLogStorageService, DatabaseJobLogStorageService>(
                    JobLogStorageTypes.Level1DatabaseStorage, RegistrationType.Transient);
                serviceLocator.RegisterTypeWithTag<IJobLogStorageService, CompressedDatabaseJobLogStorageService>(
                    JobLogStorageTypes.Level2CompressedDatabaseStorage, RegistrationType.Transient);
                serviceLocator.RegisterTypeWithTag<IJobLogStorageService, FileJobLogStorageService>(
                    JobLogStorageTypes.Level3FileSystemStorage, RegistrationType.Transient);

                if (Equals(corePluginContainer.ApplicationContext, ApplicationContext.DesktopApplicationContext))
                {
                    // Entity Framework runs this initializer the first time a context touches the
                    // database.
                    Database.SetInitializer(new JobLogMigrator());

                    // Registered with the container's default lifetime, unlike the transient
                    // services above, and resolved right after.
                    serviceLocator.RegisterType<IProtocolService, ProtocolService>();

                    // Initialization is skipped while the database settings are not validated,
                    // which leaves the registered service uninitialized.
                    if (this.GetDependencyResolver().Resolve<IDatabaseSettingsService>().IsValidated)
                        await this.GetDependencyResolver().Resolve<IProtocolService>().Initialize();
                }

                if (Equals(corePluginContainer.ApplicationContext,
                    ApplicationContext.ServiceApplicationContext))
                {
                    // The service context never lets Entity Framework create or migrate the job
                    // log database.
                    Database.SetInitializer<JobLogContext>(null);

                    var scheduler = this.GetDependencyResolver().Resolve<IQuartzSchedulerService>().GetServerScheduler(true);

                    var jobKey = JobKey.Create("CleanUp", "QuareZoJobLogSystem");

                    // The job is added only when its key is missing. Because it is durable, it
                    // stays stored even with no trigger, and RequestRecovery makes it run again if
                    // the scheduler stops mid-run.
                    if (!await scheduler.CheckExists(jobKey))
                    {
                        var jobSyncPerson = JobBuilder.Create<JobLogCleanUpJob>()
                            .WithIdentity(jobKey)
                            .WithDescription("QuareZo JobLog Aufräum Job zum Bereinigen alter Logs, und um so Speicherverbraucht zu Reduzieren")
                            .StoreDurably()
                            .RequestRecovery()
                            .Build();

                        await scheduler.AddJob(jobSyncPerson, true, true);
                    }

                    // Any existing trigger is removed first, so each start installs the current
                    // schedule; scheduling a trigger whose key already exists would fail.
                    var jobTriggerKey = new TriggerKey("DoCleanUp", "QuareZoJobLogSystem");

                    if (await scheduler.CheckExists(jobTriggerKey))
                        await scheduler.UnscheduleJob(jobTriggerKey);

                    var trigger = TriggerBuilder.Create()
                         .ForJob(jobKey)
                         .WithIdentity(jobTriggerKey)
                         .WithDailyTimeIntervalSchedule(
                                x => {
                                    // Starts at 23:50 and ends after one firing, so the job runs
                                    // once a day at 23:50.
                                    x.StartingDailyAt(TimeOfDay.HourAndMinuteOfDay(23, 50));
                                    x.EndingDailyAfterCount(1);
                                }).Build();

                    await scheduler.ScheduleJob(trigger);
                }
            }
            catch (Exception e)
            {
                // Swallows the error: startup goes on, and the finish message is still logged with
                // whatever registrations succeeded before the throw.
                Logger.ErrorFormat("Error in Init JobLOgSystem, Message: {0}", e, e.Flatten());
            }

            Logger.DebugFormat("Finished JobLogSystem");
            // Waits 500 ms before completing; a cancelled token ends the wait with a cancellation
            // exception instead.
            await Task.Delay(500, cancellationToken);
        }
    }
}
