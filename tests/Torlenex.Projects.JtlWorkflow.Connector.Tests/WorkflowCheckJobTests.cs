using System.Reflection;
using System.Xml.Linq;
using Torlenex.QuareZo3.AddInView;
using Xunit;

namespace Torlenex.Projects.JtlWorkflow.Connector.Tests
{
    public class WorkflowCheckJobTests
    {
        /// <summary>
        /// The trigger system runs a Scheduler identity as QuareZoSchedulerAddInJob, which finds the
        /// scheduler add-in WorkflowCheckAddin by its job name and group (TriggerSystem.Plugin.cs,
        /// InitScheduleredAddIns); a Quartz identity looks for a Quartz add-in and never finds it.
        /// </summary>
        [Fact]
        public void BaseAddIn_DeclaresTheCheckJobAsASchedulerJob()
        {
            // InitJobViewToContractAdapter hands each identity to the host as its XmlData.
            var xmlData = typeof(JobIdentity).GetProperty("XmlData", BindingFlags.NonPublic | BindingFlags.Instance);
            var identity = XElement.Parse((string)xmlData.GetValue(Assert.Single(new WorkflowCheckBaseAddIn().SchedulerJobIdentities)));

            Assert.Equal("CheckJob", (string)identity.Element("JobKey"));
            Assert.Equal("JtlWawiWorkflowCheck", (string)identity.Element("JobGroup"));
            Assert.Equal("Scheduler", (string)identity.Element("JobType"));
        }
    }
}
