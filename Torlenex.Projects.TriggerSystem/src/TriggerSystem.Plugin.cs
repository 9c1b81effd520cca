/*
 * Supplies four plugins that bring up a Quartz-based trigger system. TriggerPlugin registers and
 * initializes the scheduling service, the trigger service and helper services in the service
 * locator. TriggerDesktopPlugin and TriggerServerPlugin name it as a dependency by Identity and
 * group. The server plugin then attaches logging listeners, installs an add-in job, starts the
 * scheduler after a delay and resets trigger state through a SQL resource. TriggerAddinPlugin
 * depends on both: it hosts add-ins, registers the jobs that init add-ins declare, and keeps
 * static service add-ins set up and running from a five-minute timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Common.Logging;
using Quartz;
using Torlenex.AddinManager;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Core.TriggerManagement;
using Torlenex.Projects.TriggerSystem.Properties;
using Torlenex.Projects.TriggerSystem.ServiceImpl;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Versioning;
using Torlenex.QuareZo3.HostView;

namespace Torlenex.Projects.TriggerSystem
{
    [Export(typeof(ICorePlugin))]
    public class TriggerAddinPlugin : BaseCorePlugin
    {
        /// <summary>
        /// Identities of static service views whose Setup returned true. The list is kept across
        /// timer ticks so Setup runs once per identity, and an identity is removed when its view is
        /// stopped for being disabled.
        /// </summary>
        private readonly IList<Guid> _setupedViews = new List<Guid>();
        /// <summary>
        /// Identities of static service views on which Start has been called, added whether or not
        /// Start succeeded.
        /// </summary>
        private readonly IList<Guid> _startedViews = new List<Guid>();
        /// <summary>
        /// Set only as the last step of initialization. ShutdownAsync uses it to skip timer
        /// disposal and add-in shutdown when initialization did not finish.
        /// </summary>
        private bool _init;
        private IScheduler _scheduler;
        /// <summary>
        /// Drives InitStaticServiceAddIns: the first tick comes 5 seconds after initialization,
        /// then one every 5 minutes.
        /// </summary>
        private System.Threading.Timer _timer;

        public override Guid Identity { get; } = Guid.Parse("0ED6108B-C1DF-4C34-88E2-E2830E4B08C0");
        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.TriggerSystem");

        public TriggerAddinPlugin()
        {
            CompatiblityVersions = new VersionRange("3.8.7", true, null);
        }

        public override VersionRange CompatiblityVersions { get; }

        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get
            {
                yield return ApplicationContext.ServiceApplicationContext;
            }
        }

        public override IEnumerable<PluginDependencyIdentifier> Dependencies
        {
            get
            {
                // The first entry has the same Identity and group as TriggerPlugin, and the second
                // is TriggerServerPlugin's Identity.
                yield return new PluginDependencyIdentifier(Guid.Parse("702E067E-EEFB-4321-84C6-F6C0AD6353C1"),
                    PluginGroups.TriggerSystemPlugin, null);
                yield return new PluginDependencyIdentifier(Guid.Parse("CD647FC0-FD01-42E4-9622-2282C1F93AE6"),
                    Guid.Empty, null);
            }
        }

        public override string Name => base.Name + " - Add In Activator";

        private static ILog Logger => LogManager.GetLogger(typeof(TriggerAddinPlugin));

        private void Deactive(object sender, AddInEventArgs e)
        {
        }

        private void Active(object sender, AddInEventArgs e)
        {
        }

        /// <summary>
        /// Base shutdown runs first. The timer is disposed before the static services are stopped,
        /// so it schedules no further ticks while they shut down.
        /// </summary>
        public override async Task ShutdownAsync(CancellationToken cancellationToken)
        {
            await base.ShutdownAsync(cancellationToken);

            if (!_init)
                return;

            _timer.Dispose();

            await Task.Run(() => { ShutdownStaticServiceAddIns(); }, cancellationToken);
        }

        private void ShutdownStaticServiceAddIns()
        {
            // ToArray takes a snapshot of the active add-ins before any view is stopped or
            // destroyed.
            foreach (var runningAddIn in AddInContext.Instance.ActiveAddInsOfType<StaticServiceHostView>().ToArray())
            {
                // Name used in the error log when Create throws before the view's Name can be
                // read.
                var serviceName = "Unbekannt";
                try
                {
                    var addinView = runningAddIn.Create<StaticServiceHostView>();
                    // A null view leaves nothing to stop, so the add-in is skipped without a log
                    // entry.
                    if (addinView == null)
                        continue;

                    serviceName = addinView.Name;
                    addinView.Stop();

                    runningAddIn.Destroy(addinView);
                }
                catch (Exception e)
                {
                    // Failures are logged per add-in, so one failing service does not stop the
                    // rest from being shut down. With this overload the exception is passed
                    // separately, so {0} is the flattened message and {1} the service name.
                    Logger.ErrorFormat(
                        "Fehler beim Deaktivieren des AddIns '{1}' Message: {0}",
                        e, e.Flatten(), serviceName);
                }
            }
        }

        /// <summary>
        /// Steps run in order: resolve the scheduler, register the host view types, optionally
        /// activate all available add-ins, register the jobs of init add-ins, then create the
        /// static service timer. An exception in any step leaves _init false.
        /// </summary>
        protected override async Task InitializePluginInternalAsync(Catel.IoC.IServiceLocator serviceLocator,
            IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            var quartz = this.GetDependencyResolver().Resolve<IQuartzSchedulingService>();
            // AppSettings.Default.Clustered selects the scheduler in the same way
            // TriggerServerPlugin does.
            _scheduler = quartz.GetScheduler(AppSettings.Default.Clustered);

            Logger.DebugFormat("AddIn System Initialisiert");

            // Every host view type gets the same Active and Deactive callbacks. These are the view
            // types that the methods below request by type through ActiveAddInsOfType and Create.
            var hostViewTypes = new[]
            {
                new AddInTypeDescription(typeof(QuartzJobHostView), Active, Deactive),
                new AddInTypeDescription(typeof(SchedulerJobHostView), Active, Deactive),
                new AddInTypeDescription(typeof(InitJobHostView), Active, Deactive),
                new AddInTypeDescription(typeof(StaticServiceHostView), Active, Deactive),
                new AddInTypeDescription(typeof(WorkflowJobHostView), Active, Deactive),
                new AddInTypeDescription(typeof(global::QuareZo.Plugin.HostView.PluginJobHostView), Active, Deactive)
            };

            // The host is registered as server from the application base directory before the
            // add-in context is queried below.
            AddInContext.InitAddInHostAsServer(AppDomain.CurrentDomain.BaseDirectory, hostViewTypes);

            // When AutoStartAddIns is on, every available add-in is activated with its own base
            // type.
            if (AppSettings.Default.AutoStartAddIns)
                foreach (var addInToken in AddInContext.Instance.AvailableAddIns)
                    AddInContext.Instance.ActivateAddin(addInToken, addInToken.BaseType);

            // Job registration blocks on scheduler calls, so it runs on the thread pool and is
            // awaited. It finishes before the timer is created.
            await Task.Run(() => { InitScheduleredAddIns(); }, cancellationToken);

            // Static services are not started once; they are checked again on every tick against
            // their current configuration.
            _timer = new System.Threading.Timer(InitStaticServiceAddIns, null, TimeSpan.FromSeconds(5),
                TimeSpan.FromMinutes(5));
            _init = true;
        }

        /// <summary>
        /// Timer callback that runs once per active static service add-in. A view that is disabled
        /// and not alive is skipped, and one that is disabled and alive is stopped and destroyed.
        /// Otherwise Setup runs once per identity, and Start is called if the view is not alive.
        /// Any exception is logged, and the loop moves on to the next add-in.
        /// </summary>
        private void InitStaticServiceAddIns(object state)
        {
            foreach (var runningAddIn in AddInContext.Instance.ActiveAddInsOfType<StaticServiceHostView>().ToArray())
            {
                // Starts as the add-in's base type name, so errors raised before the view exists
                // still name the service. The view's Name replaces it after Reload.
                var serviceName = runningAddIn.BaseType.FullName;
                try
                {
                    var addinView = runningAddIn.Create<StaticServiceHostView>();
                    if (addinView == null)
                    {
                        Logger.WarnFormat("Die View für '{0}' konnte nicht Erstellt werden.",
                            runningAddIn.Token.Name);
                        continue;
                    }

                    // Config neu einlesen während des laufs
                    addinView.Reload();

                    serviceName = addinView.Name;
                    var identity = addinView.Identity;
                    // Enabled and IsAlive are read after Reload, so a configuration change takes
                    // effect on the same tick.
                    if (!addinView.Enabled && !addinView.IsAlive)
                    {
                        Logger.Debug($"Das AddIn für '{runningAddIn.Token.Name}' ist deaktiviert.");
                        continue;
                    }

                    if (!addinView.Enabled && addinView.IsAlive)
                    {
                        try
                        {
                            addinView.Stop();
                        }
                        finally
                        {
                            // This is in finally so that a Stop that throws still removes the
                            // identity and destroys the view. If the service is enabled again
                            // later, it goes through Setup again.
                            _setupedViews.Remove(identity);
                            runningAddIn.Destroy(addinView);
                        }

                        continue;
                    }

                    // Identities already in _setupedViews skip Setup, so a view that is running or
                    // being restarted is not set up twice.
                    if (!_setupedViews.Contains(identity))
                    {
                        try
                        {
                            if (!addinView.Setup())
                            {
                                Logger.Debug($"StaticService '{serviceName}' konnte nicht Initialisiert werden neu eingerichtet");
                                // continue: a failed Setup skips only this service, which is
                                // tried again on the next tick.
                                continue;
                            }
                            _setupedViews.Add(identity);
                        }
                        catch (Exception e)
                        {
                            // The exception is written to the console and rethrown to the outer
                            // catch, which logs it. The identity is not added, so Setup is tried
                            // again on the next tick.
                            Console.WriteLine(e);
                            throw;
                        }
                    }

                    var started = false;
                    if (!addinView.IsAlive)
                    {
                        started = addinView.Start();

                        if (!_startedViews.Contains(identity))
                            _startedViews.Add(identity);
                    }

                    // started stays false when the view was already alive; IsAlive then keeps it
                    // out of this branch.
                    if (!started && !addinView.IsAlive)
                    {
                        // A view that is still not alive after Start is destroyed. Its identity
                        // stays in _setupedViews, so the next tick calls Start again without
                        // repeating Setup.
                        runningAddIn.Destroy(addinView);
                        Logger.WarnFormat(
                            "StaticService {0} lies sich nicht Starten und wurde wieder beendet",
                            serviceName);
                    }
                    else
                    {
                        // This is also reached on every tick for a view that was already alive, so
                        // the message is logged each time and not only after a fresh start.
                        Logger.InfoFormat("StaticService {0} wurde Erfolgreich gestartet", serviceName);
                    }
                }
                catch (Exception e)
                {
                    // {0} is the service name and {1} the flattened message; the exception goes in
                    // its own argument.
                    Logger.ErrorFormat(
                        "Fehler beim Initialisieren des StaticService AddIns '{0}' Message: {1}",
                        e, serviceName, e.Flatten());
                }
            }
        }

        /// <summary>
        /// For each active init add-in: a view that cannot be created causes its add-in to be
        /// deactivated. When Setup returns true, each declared identity becomes a durable Quartz
        /// job that requests recovery, with the job class chosen by its kind. The view is then
        /// destroyed.
        /// </summary>
        private void InitScheduleredAddIns()
        {
            var addIns = AddInContext.Instance.ActiveAddInsOfType<InitJobHostView>().ToArray();
            Logger.DebugFormat("{0} Aktivierte Addins gefunden", addIns.Count());
            foreach (var addIn in addIns)
                try
                {
                    var addinView = addIn.Create<InitJobHostView>();

                    if (addinView == null)
                    {
                        Logger.DebugFormat("Addin '{0}' konnte nicht Instanziert werden", addIn.Token.AddInFullName);
                        AddInContext.Instance.DeactivateAddin(addIn.Token);
                        continue;
                    }

                    if (addinView.Setup())
                    {
                        // The identity's Type picks the job class: JobType.Quartz maps to
                        // QuareZoAddInJob here and JobType.Scheduler to QuareZoSchedulerAddInJob
                        // below. Identities with any other Type are not registered, while every
                        // workflow identity gets QuareZoWorkflowAddInJob.
                        foreach (var jobDetail in addinView.SchedulerJobIdentities
                                     .Where(x => x.Type == JobType.Quartz).Select(
                                         identity => JobBuilder.Create<Jobs.QuareZoAddInJob>()
                                             .WithIdentity(identity.JobKey, identity.JobGroup)
                                             .WithDescription(identity.Description)
                                             .StoreDurably()
                                             .RequestRecovery()
                                             .Build()))
                            _scheduler.AddJob(jobDetail, true, true).GetAwaiter().GetResult();

                        foreach (var jobDetail in addinView.SchedulerJobIdentities
                                     .Where(x => x.Type == JobType.Scheduler).Select(
                                         identity => JobBuilder.Create<Jobs.QuareZoSchedulerAddInJob>()
                                             .WithIdentity(identity.JobKey, identity.JobGroup)
                                             .WithDescription(identity.Description)
                                             .StoreDurably()
                                             .RequestRecovery()
                                             .Build()))
                            _scheduler.AddJob(jobDetail, true, true).GetAwaiter().GetResult();

                        foreach (var jobDetail in addinView.WorkflowJobIdentities.Select(
                                     identity => JobBuilder.Create<Jobs.QuareZoWorkflowAddInJob>()
                                         .WithIdentity(identity.JobKey, identity.JobGroup)
                                         .WithDescription(identity.Description)
                                         .StoreDurably()
                                         .RequestRecovery()
                                         .Build()))
                            _scheduler.AddJob(jobDetail, true, true).GetAwaiter().GetResult();
                    }

                    // Reached whether Setup returned true or false. An exception skips it and goes
                    // straight to the warning below.
                    addIn.Destroy(addinView);
                }
                catch (Exception err)
                {
                    Logger.WarnFormat("Fehler beim Plugin {0}", err, addIn.Token.Name);
                }
        }
    }

    [Export(typeof(IDesktopPlugin))]
    public class TriggerDesktopPlugin : BaseDesktopPlugin
    {
        public override Guid Identity { get; } = Guid.Parse("AE057566-E082-40DB-83EC-CDCB3302C8B0");

        public override IEnumerable<PluginDependencyIdentifier> Dependencies
        {
            get
            {
                yield return new PluginDependencyIdentifier(Guid.Parse("702E067E-EEFB-4321-84C6-F6C0AD6353C1"),
                    PluginGroups.TriggerSystemPlugin, null);
            }
        }

        public override string Name => "Trigger System Module";

        /// <summary>
        /// After base initialization, the shared scheduling service is initialized unless it
        /// already is.
        /// </summary>
        public override async Task Initialize(IMenuControllerContext menuController,
            ISettingsPagePluginContext settingsPageController)
        {
            await base.Initialize(menuController, settingsPageController);

            var service = this.GetDependencyResolver().Resolve<IQuartzSchedulingService>();
            if (!service.IsInitialized) await service.InitializeAsync();
        }
    }

    [Export(typeof(ICorePlugin))]
    public class TriggerPlugin : BaseCorePlugin
    {
        public override Guid Identity { get; } = Guid.Parse("702E067E-EEFB-4321-84C6-F6C0AD6353C1");
        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.TriggerSystem");

        public TriggerPlugin()
        {
            CompatiblityVersions = new VersionRange("3.8.7", true, null);
        }

        public override string Name => base.Name + " - Main";

        public override VersionRange CompatiblityVersions { get; }

        /// <summary>
        /// Together with Identity, this group is what the other plugins here name in their
        /// dependency entries.
        /// </summary>
        public override Guid Group => PluginGroups.TriggerSystemPlugin;

        protected override async Task InitializePluginInternalAsync(Catel.IoC.IServiceLocator serviceLocator,
            IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            // Order is important!
            var scheduler =
                serviceLocator.RegisterTypeAndInstantiate<IQuartzSchedulingService, Projects.TriggerSystem.ServiceImpl.QuartzSchedulerService>();

            // When the scheduler service also implements the Core.Scheduler interface, the same
            // instance is registered under it, so both interfaces resolve to one object.
            if (scheduler is Torlenex.Core.Scheduler.IQuartzSchedulerService s)
                serviceLocator.RegisterInstance<Torlenex.Core.Scheduler.IQuartzSchedulerService>(s);

            // This completes before FullTriggerService is instantiated, so the trigger service is
            // created after the scheduling service is ready.
            if (!scheduler.IsInitialized) await scheduler.InitializeAsync(cancellationToken: cancellationToken);

            var service = serviceLocator.RegisterTypeAndInstantiate<ITriggerService,
                Projects.TriggerSystem.ServiceImpl.FullTriggerService>();

            // Transient means each resolve returns a new parser. IfNotYetRegistered keeps any
            // earlier registration in place.
            serviceLocator.RegisterTypeIfNotYetRegistered<ITriggerKeyTokenParserService,
                Projects.TriggerSystem.ServiceImpl.TriggerKeyTokenParserService>(RegistrationType.Transient);

            // Registers the same trigger service instance again under the FullTrigger tag, so it
            // can be resolved both without a tag and by that mode.
            serviceLocator.RegisterInstance(service, TriggerControlMode.FullTrigger);

            serviceLocator.RegisterTypeIfNotYetRegistered<Projects.TriggerSystem.ServiceImpl.IJobRegisterService, Projects.TriggerSystem.ServiceImpl.JobRegisterService>();
        }

        /// <summary>
        /// Shuts down the scheduling service that InitializePluginInternalAsync registered in the
        /// locator.
        /// </summary>
        public override async Task ShutdownAsync(CancellationToken cancellationToken)
        {
            var scheduler = this.GetDependencyResolver()
                .Resolve<IQuartzSchedulingService>();

            await scheduler.ShutdownAsync(false, cancellationToken).ConfigureAwait(false);
        }

        public override Task InitializeLanguagesAsync(Action<Catel.Services.ILanguageSource> languageSourceRegister,
            CancellationToken cancellationToken)
        {
            // Registers the plugin's resource strings as a language source, on the thread pool.
            return Task.Run(
                () =>
                    languageSourceRegister.Invoke(
                        new LanguageResourceTypeSource<Resources>()),
                cancellationToken);
        }
    }

    [Export(typeof(ICorePlugin))]
    public class TriggerServerPlugin : BaseCorePlugin
    {
        /// <summary>
        /// Assigned during initialization. If it is still null, initialization stopped before that
        /// point, and ShutdownAsync returns at once.
        /// </summary>
        private IScheduler _scheduler;
        private System.Threading.Timer _timer;
        public override Guid Identity { get; } = Guid.Parse("CD647FC0-FD01-42E4-9622-2282C1F93AE6");
        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.TriggerSystem");

        public TriggerServerPlugin()
        {
            CompatiblityVersions = new VersionRange("3.8.7", true, null);
        }

        public override VersionRange CompatiblityVersions { get; }

        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get
            {
                yield return ApplicationContext.ServiceApplicationContext;
            }
        }

        public override IEnumerable<PluginDependencyIdentifier> Dependencies
        {
            get
            {
                yield return new PluginDependencyIdentifier(Guid.Parse("702E067E-EEFB-4321-84C6-F6C0AD6353C1"),
                    PluginGroups.TriggerSystemPlugin, null);
            }
        }

        public override string Name => base.Name + " - Service Activator";

        private static ILog Logger => LogManager.GetLogger(typeof(TriggerServerPlugin));

        protected override Task InitializePluginInternalAsync(Catel.IoC.IServiceLocator serviceLocator,
            IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            // Order is important!
            var quartz = this.GetDependencyResolver().Resolve<IQuartzSchedulingService>();

            _scheduler = quartz.GetScheduler(AppSettings.Default.Clustered);

            // The listeners match any job and trigger group and are attached before the scheduler
            // starts, so every execution is seen by them.
            _scheduler.ListenerManager.AddJobListener(new Projects.TriggerSystem.Listeners.JobLogListener(), Quartz.Impl.Matchers.GroupMatcher<Quartz.JobKey>.AnyGroup());
            _scheduler.ListenerManager.AddTriggerListener(new Projects.TriggerSystem.Listeners.TriggerLogListener(), Quartz.Impl.Matchers.GroupMatcher<Quartz.TriggerKey>.AnyGroup());

            Projects.TriggerSystem.Jobs.AddInSchedulerJob.InstallJob(_scheduler);

            // The first reset comes after 12 hours, then one every hour. The timer is created
            // before the scheduler start is attempted.
            _timer = new System.Threading.Timer(ResetTriggerState, null, TimeSpan.FromHours(12), TimeSpan.FromHours(1));
            try
            {
                // StartDelayed does not block, and jobs begin firing about 20 seconds later. A
                // scheduler that is already started is left as it is.
                if (!_scheduler.IsStarted)
                    _scheduler.StartDelayed(TimeSpan.FromSeconds(20)).GetAwaiter().GetResult();

                Logger.Info("Scheduler started successfully");
            }
            catch (Exception e)
            {
                Logger.FatalFormat("Scheduler start failed: {0}", e, e.Flatten());
                // Rethrown so that plugin initialization fails when the scheduler cannot start.
                throw;
            }

            // Nothing above is awaited, so a short delay that honours the cancellation token is
            // returned as the plugin's task.
            return Task.Delay(5, cancellationToken);
        }

        /// <summary>
        /// Timer callback that runs the SQL text in Resources.SqlResetTriggerState against the
        /// connection string from IDatabaseSettingsService. On failure it logs a warning and
        /// reports the exception with the tag TriggerStateReset, blocking the timer thread until
        /// reporting completes.
        /// </summary>
        private void ResetTriggerState(object state)
        {
            Logger.Info("Check Quarts Trigger State and Reset if needed");
            try
            {
                var dbService = this.GetDependencyResolver().Resolve<Torlenex.SettingHelper.IDatabaseSettingsService>();

                using (var conn = new System.Data.SqlClient.SqlConnection(dbService.ConnectionString))
                {
                    // A newly created SqlConnection is closed, so this opens it on every run.
                    if (conn.State != System.Data.ConnectionState.Open)
                        conn.Open();

                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = Resources.SqlResetTriggerState;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WarnFormat("Fehler beim Prüfen und Zurücksetzen von gestorbene Prozesse. Message: {0}", ex, ex.Flatten());

                this.GetDependencyResolver()
                  .Resolve<Torlenex.Utils.Service.ErrorReporting.IErrorReportingService>()
                  .ProcessErrorAsync(ex, new string[] { "TriggerStateReset" }).GetAwaiter().GetResult();
            }
        }

        public override async Task ShutdownAsync(CancellationToken cancellationToken)
        {
            if (_scheduler == null)
                return;

            // Metadata is read before shutdown, so the executed-jobs count covers this scheduler's
            // whole run.
            var scheduleMetadata = _scheduler.GetMetaData().GetAwaiter().GetResult();
            Logger.Info("Executed " + scheduleMetadata.NumberOfJobsExecuted + " jobs.");

            var service = this.GetDependencyResolver().Resolve<IQuartzSchedulingService>();

            // Shutdown goes through the scheduling service rather than _scheduler. Each step has
            // its own try, so a failing scheduler shutdown still lets the timer be disposed and
            // base shutdown run.
            try
            {
                await service.ShutdownAsync(false, cancellationToken);
            }
            catch (Exception ex)
            {
                Logger.ErrorFormat("Fehler beim beenden des Schedulers. Message: {0}", ex, ex.Flatten());
            }

            try
            {
                _timer.Dispose();
            }
            catch (Exception ex)
            {
                Logger.ErrorFormat("Fehler beim beenden des Schedulers. Message: {0}", ex, ex.Flatten());
            }

            await base.ShutdownAsync(cancellationToken);
        }
    }
}
