/*
 * Scheduled job that moves one tenant's armed workflow queue entries to the booked state. It reads
 * the tenant and an optional comma-separated workflow ID list from the scheduler context, waits
 * for database initialization, resolves the tenant's workflow service and updates every matching
 * entry one by one.
 */
using System.Linq;
using System.Threading.Tasks;
using Catel.IoC;
using Torlenex.JTLWawi;
using Torlenex.Utils;
using Torlenex.QuareZo3.AddInView;
using Torlenex.Core.Database;
using Torlenex.JTLWawi.Modell.Workflow;

namespace Torlenex.Projects.JtlWorkflow.Connector
{
    /// <summary>
    /// Job name and group match the job identity used by the settings page and the base add-in.
    /// </summary>
    [System.AddIn.Pipeline.QualificationData("JobName", "CheckJob")]
    [System.AddIn.Pipeline.QualificationData("JobGroup", "JtlWawiWorkflowCheck")]
    [System.AddIn.AddIn("QuareZo JTLWawi Workflow Check")]
    public class WorkflowCheckAddin : BaseAddin
    {
        public override bool Enabled => true;

        protected override void ExecuteInternal(SchedulerContextData context, Task dbInitTsk)
        {
            var tenant = context.GetValue<string>("Tenant");
            var workflows = context.GetValue<string>("Workflows");

            var workflowIds = new int[0];
            if (!string.IsNullOrWhiteSpace(workflows))
            {
                // Unparsable or non-positive parts are dropped: "3, x,,7,-2" becomes [3, 7]. If
                // nothing valid remains the array is empty and no ID filter is applied, so all
                // armed entries are booked.
                workflowIds = workflows.Split(new string[] {","}, System.StringSplitOptions.RemoveEmptyEntries)
                    .Select(x => int.TryParse(x.Trim(), out var val) ? val : -1)
                    .Where(x => x > 0)
                    .ToArray();
            }

            // Database access below must not start before the initialization task finishes.
            dbInitTsk.Wait();

            using (var workflowService = JtlWawiDatabaseExtensions.GetElementByTenant<IWorkflowService>(
                this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>(), tenant))
            {
                var queues = workflowService.WorkflowQueues.AsQueryable()
                    .Where(x => x.State == NWorkflowQueueState.Armed);
                if (workflowIds.Any())
                {
                    queues = queues
                        .Where(x => workflowIds.Contains(x.WorkflowId));
                }

                // The query is materialized first so that updating entries does not run against a
                // query still being enumerated.
                foreach (var wfQueue in queues.ToArray())
                {
                    wfQueue.State = NWorkflowQueueState.Booked;
                    workflowService.UpdateWorkflowQueue(wfQueue);
                }
            }
        }
    }
}
