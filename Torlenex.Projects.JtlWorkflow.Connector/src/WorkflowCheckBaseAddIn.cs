/*
 * Add-in entry point that identifies the workflow check module to the host. Its constructor runs
 * the three Startup steps in order, and it announces a single scheduler job whose name and group
 * match WorkflowCheckAddin and the settings page.
 */
using System;
using System.Collections.Generic;
using Torlenex.Utils;
using Torlenex.QuareZo3.AddInView;

namespace Torlenex.Projects.JtlWorkflow.Connector
{
    [System.AddIn.AddIn("QuareZo JTLWawi Workflow Check", Publisher = "Torlenex", Description = "Workflow Check Module", Version = "1.0.0.0")]
    public class WorkflowCheckBaseAddIn : InitJobAddInView
    {
        private static readonly Common.Logging.ILog logger = Common.Logging.LogManager.GetLogger(typeof(WorkflowCheckBaseAddIn));
        
        public override Guid Identity { get; } = Guid.Parse("680848E4-B153-4D45-9B48-C5B03BA8D3BB");

        public WorkflowCheckBaseAddIn() : base("QuareZoJTLWawiWorkflowCheck")
        {
            // InitAppDomain comes first so the assembly resolver is active before service and
            // module registration load further assemblies.
            Startup.InitAppDomain();
            Startup.Initialize();
            Startup.InitializeOther();
        }

        public override string Name => "QuareZo JTLWawi Workflow Check";

        public override string Publisher => AssemblyHelper.AssemblyCompany(typeof(WorkflowCheckBaseAddIn).Assembly);

        public override Version Version => AssemblyHelper.AssemblyVersion(typeof(WorkflowCheckBaseAddIn).Assembly);

        public override string LicenseIdentity => null;

        /// <summary>
        /// No setup work is needed; reporting true signals that setup succeeded.
        /// </summary>
        public override bool Setup()
        {
            return true;
        }

        protected override IEnumerable<JobIdentity> GenerateSchedulerJobIdentities()
        {
            yield return new JobIdentity("QuareZo JTLWawi Workflow Check", "CheckJob", "JtlWawiWorkflowCheck", null, jobType: JobType.Scheduler);
        }
    }
}
