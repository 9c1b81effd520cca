using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Torlenex.QuareZo3.AddInView;
using Xunit;

namespace Torlenex.Projects.InterCompanyExchange.Tests
{
    /// <summary>
    /// The trigger system adds a scheduler add-in job for each identity the base add-in declares
    /// (TriggerSystem.Plugin.cs, InitScheduleredAddIns); the settings screen schedules the collective
    /// invoice trigger for that job (WelnefenGeneralSettingsViewModel), which fails when the job is missing.
    /// </summary>
    public class SchedulerJobsTests
    {
        [Fact]
        public void BaseAddIn_DeclaresTheCollectiveInvoiceJobAsASchedulerJob()
        {
            // InitJobViewToContractAdapter hands each identity to the host as its XmlData.
            var xmlData = typeof(JobIdentity).GetProperty("XmlData", BindingFlags.NonPublic | BindingFlags.Instance);
            // The constructor's start-up (the EF migration initializer scans the assembly, whose WPF
            // types Mono cannot load) is not needed for the identities.
            var addIn = (IceBaseAddIn)FormatterServices.GetUninitializedObject(typeof(IceBaseAddIn));
            var identities = addIn.SchedulerJobIdentities.Select(x => XElement.Parse((string)xmlData.GetValue(x))).ToArray();

            Assert.All(identities, x => Assert.Equal("Scheduler", (string)x.Element("JobType")));
            Assert.Contains(identities, x => (string)x.Element("JobKey") == "CollectiveInvoiceJob" && (string)x.Element("JobGroup") == "InterCompanyExchanger");
        }
    }
}
