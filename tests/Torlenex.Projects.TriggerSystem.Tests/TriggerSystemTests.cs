using System;
using System.Collections.Specialized;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Quartz;
using Torlenex.Core.TriggerManagement;
using Torlenex.Projects.TriggerSystem.Jobs;
using Torlenex.Projects.TriggerSystem.ServiceImpl;
using Torlenex.SettingHelper;
using Xunit;

namespace Torlenex.Projects.TriggerSystem.Tests
{
    public class TriggerSystemTests
    {
        private sealed class FiredListener : IJobListener
        {
            public readonly TaskCompletionSource<JobKey> Fired = new TaskCompletionSource<JobKey>();

            public string Name => "TestFired";

            public Task JobToBeExecuted(IJobExecutionContext context, CancellationToken cancellationToken = default) => Task.CompletedTask;

            public Task JobExecutionVetoed(IJobExecutionContext context, CancellationToken cancellationToken = default) => Task.CompletedTask;

            public Task JobWasExecuted(IJobExecutionContext context, JobExecutionException jobException, CancellationToken cancellationToken = default)
            {
                if (jobException == null)
                    Fired.TrySetResult(context.JobDetail.Key);
                return Task.CompletedTask;
            }
        }

        [Fact]
        public async Task Trigger_plugin_registers_the_scheduler_and_a_job_it_schedules_fires()
        {
            // The real settings service (SettingHelper registers it on load), pointed at this machine and not validated:
            // the SQL job store setup is skipped, the scheduler is kept in memory.
            var locator = ServiceLocator.Default;
            Torlenex.Utils.UtilsModule.UseUtils(locator);
            // The profile file goes to a folder of the test's own, not to the machine's program data.
            var programData = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "TriggerTests_" + Guid.NewGuid().ToString("N"))).FullName;
            locator.RegisterInstance<Torlenex.Utils.Service.IPathService>(new TempPathService(programData));
            new SettingsProfile();
            System.Runtime.CompilerServices.RuntimeHelpers.RunModuleConstructor(typeof(Torlenex.SettingsProvider.ISettingStore).Module.ModuleHandle);
            locator.ResolveType<IDatabaseSettingsService>().LastProfile = new SettingsProfile { ProfileName = "Test", DataSource = "127.0.0.1,1", User = "sa", DecryptedPassword = "pw" };

            await new TriggerPlugin().InitializePluginAsync(locator, null, CancellationToken.None);

            var quartz = locator.ResolveType<IQuartzSchedulingService>();
            Assert.False(quartz.IsInitialized);
            // No SQL Server here: an in-memory scheduler stands under the name the service is asked for, and the
            // service hands that one out (Quartz keeps one scheduler per name).
            var ram = await new Quartz.Impl.StdSchedulerFactory(new NameValueCollection { { "quartz.scheduler.instanceName", "TriggerTest" }, { "quartz.jobStore.type", "Quartz.Simpl.RAMJobStore, Quartz" } }).GetScheduler();
            var scheduler = quartz.GetScheduler(false, new NameValueCollection { { "quartz.scheduler.instanceName", "TriggerTest" } });
            Assert.Same(ram, scheduler);

            var listener = new FiredListener();
            scheduler.ListenerManager.AddJobListener(listener);
            await scheduler.Start();
            try
            {
                Assert.NotNull(locator.ResolveType<ITriggerService>());
                var trigger = TriggerBuilder.Create().WithIdentity("Now", "Test").StartAt(DateTimeOffset.UtcNow.AddMilliseconds(300)).ForJob("AddInScheduler", "Internal").Build();
                await scheduler.AddJob(JobBuilder.Create<AddInSchedulerJob>().WithIdentity("AddInScheduler", "Internal").StoreDurably().Build(), true);
                await scheduler.ScheduleJob(trigger);

                var fired = await Task.WhenAny(listener.Fired.Task, Task.Delay(TimeSpan.FromSeconds(15)));
                Assert.Same(listener.Fired.Task, fired);
                Assert.Equal(new JobKey("AddInScheduler", "Internal"), listener.Fired.Task.Result);
            }
            finally
            {
                await quartz.ShutdownAsync();
            }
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
