/*
 * Scheduler job add-in for collective invoices, switched on by the CollectiveInvoiceEnabled
 * setting and licensed through the CollectiveInvoice feature code. The base class's Execute calls
 * ExecuteInternal, which stops early when the license feature is not enabled and otherwise waits
 * for the database initialization task. Exceptions are logged, reported when an error reporting
 * service is registered, and rethrown to Execute.
 */
using System;
using System.AddIn;
using System.AddIn.Pipeline;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Common.Logging;
using Torlenex.Licensing.Core;
using Torlenex.Projects.InterCompanyExchange.Services;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.QuareZo3.AddInView;
using static Torlenex.Projects.InterCompanyExchange.IceStartup;

namespace Torlenex.Projects.InterCompanyExchange
{
    [AddIn("Inter Company Exchange - Collective Invoice")]
    [QualificationData("Restart", "true")]
    [QualificationData("LicenseIdentifier", CollectiveInvoiceLicenseFeatureCode)]
    [QualificationData("LicenseProductId", LicenseId)]
    [QualificationData("LicensePublicKey", LicensePublicKey)]
    [QualificationData("JobGroup", "InterCompanyExchanger")]
    [QualificationData("JobName", "CollectiveInvoiceJob")]
    public class IceCollectiveInvoiceAddIn : IceMainBaseAddin
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(IceCollectiveInvoiceAddIn));

        public override bool Enabled => Properties.Settings.Default.CollectiveInvoiceEnabled;

        /// <summary>
        /// Rereads the application settings so a changed Enabled flag takes effect; the body is the
        /// same as the base implementation.
        /// </summary>
        public override void Reload()
        {
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Runs synchronously, so an exception rethrown here is observed by the caller's
        /// catch in Execute.
        /// </summary>
        protected override void ExecuteInternal(SchedulerContextData context, Task dbInitTsk)
        {
            try
            {
                // A missing or invalid license, or a feature value other than true or 1, ends the
                // run after logging and does not wait for the database task.
                if (!LicenseCache.TryValidateModule(CollectiveInvoiceLicenseFeatureCode))
                {
                    logger.ErrorFormat("Keine Gültige Lizenz vorhanden.");
                    return;
                }

                // A fault in the background initialization surfaces here as an AggregateException.
                dbInitTsk.Wait();
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Unbekannter Fehler in der Verarbeitung", ex);

                var srv = this.GetDependencyResolver().TryResolve<IErrorReportingService>();
                if (srv != null)
                {
                    // The tags identify module, job and an unclassified error; the call blocks
                    // until reporting is done.
                    srv.ProcessErrorAsync(ex, new[] { "Ice", "CollectiveInvoice", "Unkown" }).ConfigureAwait(false).GetAwaiter().GetResult();
                }

                throw;
            }
        }
    }
}
