using System;
using System.Threading;
using System.Threading.Tasks;
using Quartz;
using Quartz.Impl;
using Quartz.Impl.Triggers;
using Quartz.Spi;
using Torlenex.QuareZo3.AddInView;
using Torlenex.QuareZo3.HostSideAdapter;
using Xunit;
using HostJobIdentity = Torlenex.QuareZo3.HostView.JobIdentity;
using HostJobType = Torlenex.QuareZo3.HostView.JobType;

namespace Torlenex.QuareZo3.Pipeline.Tests
{
    // The adapters derive from System.AddIn.Pipeline.ContractBase, and the contracts from
    // System.AddIn.Contract.IContract; Mono ships neither assembly, so the tests that go through the
    // adapters run only where System.AddIn is part of the runtime.
    public class PipelineTests
    {
        [Fact]
        public void InitJob_JobIdentityCrossesAsXmlToTheHostView()
        {
            // InitJobViewToContractAdapter sends XmlData, InitJobContractToViewHostAdapter parses it.
            var xml = new JobIdentity("Export", "export-key", "exports", null, JobType.Scheduler).XmlData;

            var host = new HostJobIdentity(xml);

            Assert.Equal("Export", host.Name);
            Assert.Equal("export-key", host.JobKey);
            Assert.Equal("exports", host.JobGroup);
            Assert.Equal("", host.Description);
            Assert.Equal(HostJobType.Scheduler, host.Type);
            Assert.Equal(HostJobType.Quartz, new HostJobIdentity("<JobIdentity />").Type);
        }

        [NeedsSystemAddInFact]
        public void QuartzJob_ContextCrossesTheContractAndTheAddInsChangesComeBack()
        {
            var detail = new JobDetailImpl("job", "group", typeof(NoopJob));
            detail.JobDataMap["count"] = 1;
            var trigger = new SimpleTriggerImpl("trigger", "group");
            var bundle = new TriggerFiredBundle(detail, trigger, null, false, DateTimeOffset.UtcNow, null, null, null);
            IJobExecutionContext context = new JobExecutionContextImpl(null, bundle, new NoopJob());
            var addIn = new CountingJob();

            new QuartzJobContractToViewHostAdapter(new Torlenex.QuareZo3.AddInSideAdapter.QuartzJobViewToContractAdapter(addIn)).Execute(context);

            Assert.Equal("job", addIn.Seen.JobDetail.Key.Name);
            Assert.Equal("done", context.Result);
            Assert.Equal(2, context.MergedJobDataMap.GetInt("count"));
        }

        [NeedsSystemAddInFact]
        public void SchedulerJob_TriggerValuesStoredAsTextReachTheAddInAsTheRequestedType()
        {
            // TriggerDataHelper stores each trigger value as an invariant string; QuareZoSchedulerAddInJob
            // registers the merged job data on the host's context, and the adapters hand it to the add-in.
            var view = new HostContext();
            view.RegisterValues("UpdatePrices", "True");
            view.RegisterValues("Tenant", "T1");
            var contract = Activator.CreateInstance(Type.GetType("Torlenex.QuareZo3.HostSideAdapter.SchedulerContextViewToContractHostAdapater, Torlenex.QuareZo3.HostSideAdapter", true), view);
            var addInContext = (SchedulerContextData)Activator.CreateInstance(Type.GetType("Torlenex.QuareZo3.AddInSideAdapter.SchedulerContextContractToViewAddInAdapter, Torlenex.QuareZo3.AddInSideAdapter", true), contract);

            Assert.True(addInContext.GetValue<bool>("UpdatePrices"));
            Assert.Equal("T1", addInContext.GetValue<string>("Tenant"));
            Assert.False(addInContext.GetValue<bool>("Missing"));
        }

        [Fact]
        public void StaticService_StartRunsReloadsOnItsIntervalUntilStop()
        {
            var service = new Service();

            Assert.True(service.Start());
            Assert.Equal(1, Volatile.Read(ref service.Reloads));
            Assert.True(service.IsAlive);

            Thread.Sleep(800);
            Assert.True(Volatile.Read(ref service.Reloads) >= 2);

            Assert.True(service.Stop());
            Assert.False(service.IsAlive);
        }

        private class HostContext : Torlenex.QuareZo3.HostView.SchedulerContextData
        {
        }

        /// <summary>
        /// Runs only where System.AddIn is part of the runtime (.NET Framework); Mono lacks System.AddIn.dll.
        /// </summary>
        private sealed class NeedsSystemAddInFactAttribute : FactAttribute
        {
            public NeedsSystemAddInFactAttribute()
            {
                if (Type.GetType("System.AddIn.Pipeline.ContractBase, System.AddIn, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089") == null)
                    Skip = "System.AddIn is not in this runtime (Mono).";
            }
        }

        private class NoopJob : IJob
        {
            public Task Execute(IJobExecutionContext context) => Task.CompletedTask;
        }

        private class CountingJob : QuartzJobAddInView
        {
            public override bool IsRunning { get; set; }
            public override bool Enabled => true;
            public override string JobName => "job";
            public override string JobGroup => "group";
            public override void Reload() { }

            public IJobExecutionContext Seen;

            public override void Execute(IJobExecutionContext context)
            {
                Seen = context;
                context.MergedJobDataMap["count"] = context.MergedJobDataMap.GetInt("count") + 1;
                context.Result = "done";
            }
        }

        private class Service : StaticServiceAddInView
        {
            public int Reloads;
            public override Guid Identity => Guid.Empty;
            public override string Name => "service";
            public override string Publisher => "test";
            public override string Version => "1.0";
            protected override TimeSpan? ReloadInterval => TimeSpan.FromMilliseconds(200);
            public override bool Setup() => true;
            public override DateTimeOffset Ping() => DateTimeOffset.UtcNow;
            public override void Reload() => Interlocked.Increment(ref Reloads);
        }
    }
}
