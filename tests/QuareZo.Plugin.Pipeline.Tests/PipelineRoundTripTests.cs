/*
 * Sends calls through the add-in pipeline and back: the host view, then the host-side adapter, the
 * add-in-side adapter and the add-in view. Stub add-in and context classes record what reaches
 * them. The attribute skips the test where System.AddIn cannot be loaded, and the "Pipeline"
 * collection keeps it from running alongside the module initializer test.
 */
using System;
using System.Collections.Generic;
using QuareZo.Plugin.AddInSideAdapter;
using QuareZo.Plugin.AddInView;
using QuareZo.Plugin.HostSideAdapter;
using QuareZo.Plugin.HostView;
using Xunit;
using AddInContext = QuareZo.Plugin.AddInView.PluginJobContextData;
using HostContext = QuareZo.Plugin.HostView.PluginJobContextData;

namespace QuareZo.Plugin.Pipeline.Tests
{
    /// <summary>
    /// Runs only where System.AddIn is part of the runtime (.NET Framework); Mono lacks System.AddIn.dll and
    /// System.AddIn.Contract.dll, so ContractBase, ContractHandle and IContract cannot load there.
    /// </summary>
    public sealed class NeedsSystemAddInFactAttribute : FactAttribute
    {
        public NeedsSystemAddInFactAttribute()
        {
            Type contractBase = null;
            // GetType returns null for a missing type, and the catch covers load failures that
            // throw instead; either way contractBase stays null and the test is skipped.
            try { contractBase = Type.GetType("System.AddIn.Pipeline.ContractBase, System.AddIn, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"); }
            catch (Exception) { }
            if (contractBase == null)
                Skip = "System.AddIn is not in this runtime (Mono): ContractBase, ContractHandle and IContract are missing.";
        }
    }

    [Collection("Pipeline")]
    public class PipelineRoundTripTests
    {
        private class JobAddIn : PluginJobAddInView
        {
            public AddInContext Context;
            public int Count;
            public bool Cancelled, Reloaded;

            public override void StartProcessing(AddInContext context)
            {
                Context = context;
                // This goes back through the adapters to JobContext.GetValue with the full name of
                // int, which answers 42.
                Count = context.GetValue<int>("Count");
                context.ReportProgress(50m, "half");
                context.SendHeartBeat();
            }

            /// <summary>
            /// False before StartProcessing, because Context is still null, and false again after
            /// CancelProcessing.
            /// </summary>
            public override bool IsProcessing() => Context != null && !Cancelled;
            public override void CancelProcessing() => Cancelled = true;
            public override void Reload() => Reloaded = true;
        }

        private class JobContext : HostContext
        {
            public readonly List<string> Calls = new List<string>();

            /// <summary>
            /// Anything other than "Count" as an int gives null; the add-in side must turn that
            /// into default(int), which the test checks with "Missing".
            /// </summary>
            public override object GetValue(string key, string typeName) => key == "Count" && typeName == typeof(int).FullName ? (object)42 : null;
            public override void ReportProgress(decimal progress, string message) => Calls.Add($"{progress}:{message}");
            public override void SendHeartBeat() => Calls.Add("beat");
        }

        [NeedsSystemAddInFact]
        public void HostViewCallsReachTheAddInThroughTheContractAndBack()
        {
            var addIn = new JobAddIn();
            // The add-in is wrapped by the view-to-contract adapter, and that adapter by the
            // host's contract-to-view adapter.
            PluginJobHostView host = new SchedulerJobContractToViewHostAdapater(new SchedulerJobViewToContractAddInAdapter(addIn));
            var context = new JobContext { JobKeyName = "Job1", JobKeyGroup = "G", Tenant = "T1", LaunchDebugger = true };

            // Reload is called before any start, so IsProcessing is still false.
            host.Reload();
            Assert.False(host.IsProcessing());
            host.StartProcessing(context);

            Assert.True(addIn.Reloaded);
            // The context's properties must arrive unchanged on the add-in's context.
            Assert.Equal(new object[] { "Job1", "G", "T1", true }, new object[] { addIn.Context.JobKeyName, addIn.Context.JobKeyGroup, addIn.Context.Tenant, addIn.Context.LaunchDebugger });
            Assert.Equal(42, addIn.Count);
            Assert.Equal(0, addIn.Context.GetValue<int>("Missing"));
            // The add-in's progress and heartbeat calls reach the host context in order; 50m is
            // written as "50".
            Assert.Equal(new[] { "50:half", "beat" }, context.Calls);
            Assert.True(host.IsProcessing());
            host.CancelProcessing();
            Assert.False(host.IsProcessing());
        }
    }
}
