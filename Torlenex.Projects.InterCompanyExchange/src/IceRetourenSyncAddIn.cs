/*
 * Scheduled Retouren job: it checks its license feature, then blocks on the database warm-up task
 * that the base Execute started, and does nothing more. Any failure is logged, reported with
 * job-specific tags and rethrown to the base Execute, which logs it again.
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
    /// <summary>
    /// Scheduler metadata binds this job to the Retouren license feature.
    /// </summary>
    [AddIn("Inter Company Exchange - Retouren Sync")]
    [QualificationData("Restart", "true")]
    [QualificationData("LicenseIdentifier", RetourenLicenseId)]
    [QualificationData("LicenseProductId", LicenseId)]
    [QualificationData("LicensePublicKey", LicensePublicKey)]
    [QualificationData("JobGroup", "InterCompanyExchanger")]
    [QualificationData("JobName", "RetourenJob")]
    public class IceRetourenSyncAddIn : IceMainBaseAddin
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(IceRetourenSyncAddIn));

        /// <summary>
        /// Reads the same setting as the article data sync job, so changing it switches both jobs
        /// on or off.
        /// </summary>
        public override bool Enabled => Properties.Settings.Default.CatalogDataSyncEnabled;

        protected override void ExecuteInternal(SchedulerContextData context, Task dbInitTsk)
        {
            try
            {
                // Unlike the collective invoice job, a missing license is only logged and
                // execution continues.
                if (!LicenseCache.TryValidateModule(RetourenLicenseId))
                {
                    logger.ErrorFormat("Keine Gültige Lizenz vorhanden.");
                }


                // A failed warm-up surfaces here as an AggregateException and goes to the catch
                // below.
                dbInitTsk.Wait();
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Unbekannter Fehler in der Verarbeitung", ex);
                // If no error reporting service is registered this is null, and the report is
                // skipped.
                var srv = Catel.IoC.DependencyResolverExtensions.TryResolve<IErrorReportingService>(this.GetDependencyResolver());
                // Reporting is awaited synchronously so the report is sent before the exception is
                // rethrown.
                srv?.ProcessErrorAsync(ex, new[] { "Ice", "RetourenDataSync", "Unkown" }).ConfigureAwait(false).GetAwaiter().GetResult();
                // A bare throw keeps the original stack trace for the base Execute's catch.
                throw;
            }
        }
    }
}
