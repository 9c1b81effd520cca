using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Moq;
using Quartz;
using Torlenex.Core.TriggerManagement;
using Torlenex.JTLWawi.Services;
using Torlenex.Projects.TriggerSystem.Jobs;
using Torlenex.Projects.TriggerSystem.ServiceImpl;
using Torlenex.SettingHelper;
using Xunit;

namespace Torlenex.Projects.TriggerSystem.Tests
{
    public class TriggerSystemTests
    {
        [Fact]
        public async Task Service_activator_installs_the_add_in_scheduler_job_with_a_trigger_per_expression_of_its_settings()
        {
            var locator = await StartTriggerPluginAsync();

            var quartz = locator.ResolveType<IQuartzSchedulingService>();
            Assert.False(quartz.IsInitialized);
            Assert.NotNull(locator.ResolveType<ITriggerService>());
            // The full trigger service stands under its own mode only: a tiny trigger service is not the same one.
            Assert.True(locator.IsTypeRegistered<ITriggerService>(TriggerControlMode.FullTrigger));
            Assert.False(locator.IsTypeRegistered<ITriggerService>(TriggerControlMode.TinyTrigger));
            var ram = await InMemorySchedulerAsync(quartz);
            // The add-in scheduler switched on with one expression, as the user configuration of the host can hold it.
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(TriggerPlugin).Assembly.GetType("Torlenex.Projects.TriggerSystem.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["AddInSchedulerActive"] = true;
            settings["AddInSchedulerExpressions"] = new List<string> { "0 0 3 * * ?" };

            var activator = new TriggerServerPlugin();
            try
            {
                await activator.InitializePluginAsync(locator, null, CancellationToken.None);

                var job = new JobKey("AddInScheduler", "Internal");
                Assert.Equal(typeof(AddInSchedulerJob), (await ram.GetJobDetail(job)).JobType);
                Assert.Equal("0 0 3 * * ?", ((ICronTrigger)Assert.Single(await ram.GetTriggersOfJob(job))).CronExpressionString);
            }
            finally
            {
                settings["AddInSchedulerActive"] = false;
                await activator.ShutdownAsync(CancellationToken.None);
            }
        }

        [Fact]
        public async Task A_stored_trigger_whose_job_exists_is_saved_again_onto_that_job()
        {
            var locator = await StartTriggerPluginAsync();
            var ram = await InMemorySchedulerAsync(locator.ResolveType<IQuartzSchedulingService>());
            // The user logged in to the ERP, whose name a saved trigger records.
            locator.RegisterInstance(Mock.Of<ILoginManager>(x => x.LogtinTenant.DB == "eazybusiness" && x.LogtinUser.LogOn == "admin"));
            try
            {
                // A job with its daily trigger, as the scheduler holds them from an earlier save.
                var job = JobBuilder.Create<QuareZoAddInJob>().WithIdentity("Export", "Tests").StoreDurably().Build();
                await ram.AddJob(job, false);
                await ram.ScheduleJob(TriggerBuilder.Create().WithIdentity("ExportTrigger", "Tests").ForJob(job).WithCronSchedule("0 0 3 * * ?").Build());
                var triggerService = locator.ResolveType<ITriggerService>();

                await triggerService.GetTrigger(triggerService.CreateTriggerIdentity("ExportTrigger", "Tests")).SaveAsync();

                Assert.Equal(typeof(QuareZoAddInJob), (await ram.GetJobDetail(job.Key)).JobType);
                var saved = Assert.Single(await ram.GetTriggersOfJob(job.Key));
                Assert.Equal("0 0 3 * * ?", ((ICronTrigger)saved).CronExpressionString);
                Assert.Equal("admin", saved.JobDataMap.GetString("CreatedUserId"));
            }
            finally
            {
                await ram.Shutdown();
            }
        }

        /// <summary>
        /// The trigger plug-in started as the host starts it, on the real settings service (SettingHelper registers it on
        /// load), pointed at this machine and not validated: the SQL job store setup is skipped.
        /// </summary>
        private static async Task<IServiceLocator> StartTriggerPluginAsync()
        {
            var locator = ServiceLocator.Default;
            Torlenex.Utils.UtilsModule.UseUtils(locator);
            // The profile file goes to a folder of the test's own, not to the machine's program data.
            var programData = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "TriggerTests_" + Guid.NewGuid().ToString("N"))).FullName;
            locator.RegisterInstance<Torlenex.Utils.Service.IPathService>(new TempPathService(programData));
            new SettingsProfile();
            System.Runtime.CompilerServices.RuntimeHelpers.RunModuleConstructor(typeof(Torlenex.SettingsProvider.ISettingStore).Module.ModuleHandle);
            locator.ResolveType<IDatabaseSettingsService>().LastProfile = new SettingsProfile { ProfileName = "Test", DataSource = "127.0.0.1,1", User = "sa", DecryptedPassword = "pw" };

            await new TriggerPlugin().InitializePluginAsync(locator, null, CancellationToken.None);
            return locator;
        }

        /// <summary>
        /// No SQL Server here: the service's SQL scheduler is made (not started, its schema unchecked) only for its name,
        /// and an in-memory scheduler stands under that name, which the service then hands out (Quartz keeps one per name).
        /// </summary>
        private static async Task<IScheduler> InMemorySchedulerAsync(IQuartzSchedulingService quartz)
        {
            var sql = quartz.GetScheduler(false, new NameValueCollection { { "quartz.jobStore.performSchemaValidation", "false" } });
            await sql.Shutdown();
            return await new Quartz.Impl.StdSchedulerFactory(new NameValueCollection { { "quartz.scheduler.instanceName", sql.SchedulerName }, { "quartz.jobStore.type", "Quartz.Simpl.RAMJobStore, Quartz" } }).GetScheduler();
        }

        private sealed class TempPathService : Torlenex.Utils.Service.PathServiceBase
        {
            public TempPathService(string folder) => ProgramDataPath = folder;
            public override string LogPath => ProgramDataPath;
            public override string BaseProgramPath => AppDomain.CurrentDomain.BaseDirectory;
            public override string ProgramDataPath { get; }
            public override string LicensePath => ProgramDataPath;
            public override string GetDropboxFolder() => throw new NotSupportedException();
            public override string GetOneDriveFolder() => throw new NotSupportedException();
            public override IDisposable WithTempDirectory(out System.IO.DirectoryInfo path, string localAppDirectory = null) => throw new NotSupportedException();
            public override IDisposable WithTempFile(out System.IO.FileInfo path, string localAppDirectory = null) => throw new NotSupportedException();
        }
    }
}
