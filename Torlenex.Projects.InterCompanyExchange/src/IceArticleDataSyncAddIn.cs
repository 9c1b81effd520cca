/*
 * Scheduler job add-in for the article data sync, registered under the job name ArticleDataJob and
 * switched on by the CatalogDataSyncEnabled setting. The sealed Execute of the base class prepares
 * the core services and starts database initialization, then calls ExecuteInternal here.
 * ExecuteInternal checks the module license and waits for that initialization task. Any exception
 * is logged, handed to an error reporting service when one is registered, and rethrown.
 */
using System;
using System.AddIn;
using System.AddIn.Pipeline;
using System.Threading.Tasks;
using Catel.IoC;
using Common.Logging;
using Torlenex.Licensing.Core;
using Torlenex.Projects.InterCompanyExchange.Services;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.QuareZo3.AddInView;
using static Torlenex.Projects.InterCompanyExchange.IceStartup;

namespace Torlenex.Projects.InterCompanyExchange
{
    [AddIn("Inter Company Exchange - Article Data Sync")]
    [QualificationData("Restart", "true")]
    [QualificationData("LicenseIdentifier", ArticleDataExchangeLicenseId)]
    [QualificationData("LicenseProductId", LicenseId)]
    [QualificationData("LicensePublicKey", LicensePublicKey)]
    [QualificationData("JobGroup", "InterCompanyExchanger")]
    [QualificationData("JobName", "ArticleDataJob")]
    public class IceArticleDataSyncAddIn : IceMainBaseAddin
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(IceArticleDataSyncAddIn));

        /// <summary>
        /// The setting is read on every access, so after the settings are reloaded the new value
        /// applies without a restart.
        /// </summary>
        public override bool Enabled => Properties.Settings.Default.CatalogDataSyncEnabled;

        /// <summary>
        /// The rethrow after the report has completed is seen by Execute's catch.
        /// </summary>
        protected override void ExecuteInternal(SchedulerContextData context, Task dbInitTsk)
        {
            try
            {
                if (!LicenseCache.TryValidateModule(ArticleDataExchangeLicenseId))
                {
                    logger.ErrorFormat("Keine Gültige Lizenz vorhanden.");
                }


                // Blocks until the background database initialization started by Execute finishes;
                // a fault in that task surfaces here as an AggregateException and reaches the
                // catch below.
                dbInitTsk.Wait();
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Unbekannter Fehler in der Verarbeitung", ex);
                // Reporting is optional: when no reporting service is registered, the error is
                // only logged.
                var srv = this.GetDependencyResolver().TryResolve<IErrorReportingService>();
                if (srv != null)
                {
                    // The report is awaited synchronously, so it is finished before the exception
                    // propagates.
                    srv.ProcessErrorAsync(ex, new[] { "Ice", "ArticleDataSync", "Unkown" }).ConfigureAwait(false).GetAwaiter().GetResult();
                }

                throw;
            }
        }
    }
}
