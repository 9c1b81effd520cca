/*
 * Main add-in of the exchange module. Its constructor runs the one-time startup registration, and
 * its properties take identity, publisher and version from the assembly. Setup creates the
 * module's database through Entity Framework, using the migration initializer that
 * IceStartup.InitializeOther registers. It also declares five scheduler jobs, two of which match
 * the job names of the article data and collective invoice add-ins.
 */
using System;
using System.AddIn;
using System.Collections.Generic;
using Catel;
using Common.Logging;
using Torlenex.Projects.InterCompanyExchange.Services.Impl;
using Torlenex.Projects.InterCompanyExchange.Storage;
using Torlenex.QuareZo3.AddInView;

namespace Torlenex.Projects.InterCompanyExchange
{
    [AddIn("Inter Company Exchange")]
    public class IceBaseAddIn : InitJobAddInView
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(IceBaseAddIn));

        public IceBaseAddIn() : base("InterCompanyExchange")
        {
            // Both startup steps guard themselves with static flags, so constructing several
            // add-ins in one process registers services only once.
            IceStartup.Initialize();
            IceStartup.InitializeOther();
        }

        public override Guid Identity
        {
            get { return AssemblyInfo.AssemblyId; }
        }

        public override string Name
        {
            get { return "Inter Company Exchanger"; }
        }

        public override string Publisher
        {
            get { return Torlenex.Utils.AssemblyHelper.AssemblyCompany(typeof(IceBaseAddIn).Assembly); }
        }

        public override Version Version
        {
            get { return Torlenex.Utils.AssemblyHelper.AssemblyVersion(typeof(IceBaseAddIn).Assembly); }
        }

        public override string LicenseIdentity => IceStartup.LicenseId;

        public override bool Setup()
        {
            try
            {
                using (var ctx = new IceDbContext(string.Empty)) // Datenbank Initialisieren
                {
                    // With force set to false, Entity Framework runs the registered initializer
                    // only if it has not yet run for this context type in the app domain.
                    ctx.Database.Initialize(false);
                }
            }
            catch (Exception ex)
            {
                // Database failures are logged as fatal but not rethrown, so Setup returns true
                // either way.
                logger.FatalFormat("Datenbank Fehler", ex);
            }

            return true;
        }

        protected override IEnumerable<JobIdentity> GenerateSchedulerJobIdentities()
        {
            // Each identity gives display name, job name and group; the group
            // InterCompanyExchanger matches the JobGroup qualification data on the job add-ins.
            yield return new JobIdentity("Inter Company Exchanger - Order Exchanger", "OrderExchangerJob", "InterCompanyExchanger", jobType: JobType.Scheduler);
            yield return new JobIdentity("Inter Company Exchanger - Stock Sync", "StockSync", "InterCompanyExchanger", jobType: JobType.Scheduler);
            yield return new JobIdentity("Inter Company Exchanger - Price Sync", "PriceSync", "InterCompanyExchanger", jobType: JobType.Scheduler);
            yield return new JobIdentity("Inter Company Exchanger - Article Data Sync", "ArticleDataJob", "InterCompanyExchanger", jobType: JobType.Scheduler);
            yield return new JobIdentity("Inter Company Exchanger - Collective Invoice", "CollectiveInvoiceJob", "InterCompanyExchanger", jobType: JobType.Scheduler);
        }
    }
}
