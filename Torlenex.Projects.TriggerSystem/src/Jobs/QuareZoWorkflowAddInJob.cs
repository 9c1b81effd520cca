/*
 * Quartz job that hands a run to the matching workflow add-in. Inside a lock it creates a host
 * view for every active WorkflowJobHostView add-in, keeps the single enabled one whose job name
 * and group equal the job key, and destroys the rest. The kept view runs with the message and
 * message format from the merged job data, between Helper.CleanUp and Helper.Reset on the context,
 * and is destroyed afterwards. Errors are logged and passed on to an error reporting service when
 * one is registered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Catel.IoC;
using Quartz;
using Torlenex.AddinManager;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.QuareZo3.HostView;
using ILog = Common.Logging.ILog;
using LogManager = Common.Logging.LogManager;

namespace Torlenex.Projects.TriggerSystem.Jobs
{
    public class QuareZoWorkflowAddInJob : IJob
    {
        private static ILog logger => LogManager.GetLogger(typeof(QuareZoWorkflowAddInJob));

        public async Task Execute(IJobExecutionContext context)
        {
            Tuple<AddInItem, WorkflowJobHostView> item = null;
            // Creating and selecting add-ins happens inside a lock on the logger object.
            lock (logger)
            {
                var data = from x in AddInContext<AddInContextImpl>.Instance.ActiveAddInsOfType<WorkflowJobHostView>().ToArray()
                           let jobHost = x.Create<WorkflowJobHostView>()
                           where jobHost != null
                           select new Tuple<AddInItem, WorkflowJobHostView>(x, jobHost);
                var created = data.ToArray();
                try
                {
                    // SingleOrDefault throws if two enabled add-ins match; the finally block then
                    // destroys every instance, since item is still null.
                    item = (from t in created
                            where t.Item2.JobName == context.JobDetail.Key.Name && t.Item2.JobGroup == context.JobDetail.Key.Group
                            select t).SingleOrDefault(t => t.Item2.Enabled);
                }
                finally
                {
                    foreach (var t in created)
                    {
                        // The reference comparison spares only the chosen tuple, which is
                        // destroyed after execution instead.
                        if (!ReferenceEquals(t, item))
                        {
                            try
                            {
                                t.Item1.Destroy(t.Item2);
                            }
                            catch (Exception ex)
                            {
                                logger.Warn("Das AddIn konnte nicht beendet werden", ex);
                            }
                        }
                    }
                }
            }

            // With no matching enabled add-in the job ends here without setting a result.
            if (item == null)
            {
                return;
            }

            var hostView = item.Item2;
            IEnumerable<KeyValuePair<FieldInfo, object>> cleaningData = null;
            try
            {
                try
                {
                    logger.InfoFormat("Execute Job for AddIn {0} of Group {1}.", hostView.JobName, hostView.JobGroup);
                    // The returned pairs go back to Helper.Reset in the finally block, even when
                    // execution fails.
                    cleaningData = Helper.CleanUp(context);
                    var format = context.MergedJobDataMap.GetString("MessageFormat");
                    var message = context.MergedJobDataMap.GetString("Message");
                    // Without a format the add-in is not executed; the name is parsed ignoring
                    // case, so a lower-case spelling matches its enum member, and an unknown name
                    // throws and is reported below.
                    if (!string.IsNullOrWhiteSpace(format))
                    {
                        var messageFormat = (WorkflowMessageFormat)Enum.Parse(typeof(WorkflowMessageFormat), format, ignoreCase: true);
                        if (hostView.CanBeExecuted(context, message, messageFormat))
                        {
                            hostView.Execute(context, message, messageFormat);
                        }
                    }
                }
                catch (Exception ex)
                {
                    logger.Error("", ex);
                    // Failures are caught and reported here and in the finally block rather than
                    // surfacing to the scheduler.
                    await ProcessErrorAsync(ex, nameof(QuareZoWorkflowAddInJob), "Quartz", "JobExecuter");
                }
            }
            finally
            {
                if (cleaningData != null)
                {
                    Helper.Reset(context, cleaningData.ToArray());
                }
                logger.InfoFormat("AddIn Job Executed for AddIn {0} of Group {1}.", hostView.JobName, hostView.JobGroup);
                try
                {
                    item.Item1.Destroy(hostView);
                }
                catch (Exception ex)
                {
                    await ProcessErrorAsync(ex, nameof(QuareZoWorkflowAddInJob), "Quartz", "JobDestroyer");
                }
                // Set in the finally block so that a run with errors still ends with a non-null
                // result.
                context.Result = new object();
            }
        }

        private async Task ProcessErrorAsync(Exception ex, params string[] arguments)
        {
            // Without a registered reporting service the error goes no further than this method.
            var errorSender = this.GetDependencyResolver().TryResolve<IErrorReportingService>();
            if (errorSender != null)
            {
                await errorSender.ProcessErrorAsync(ex, arguments);
            }
        }

        public const string AddInIdProperty = "AddInId";
    }
}
