/*
 * Installs, checks and removes workflows in the tenant's Wawi database that call the connector's
 * listener URI for one event of an object type, optionally tied to an identifier. Each installed
 * workflow is recorded in the persisted Settings.Default.WorkflowRegister under a key built from
 * object type, event and identifier, and all three workflow methods build that key the same way.
 * InstallWorkflowAsync and RemoveWorkflowAsync both call IsWorkflowInstalledAsync first, which
 * reloads the register and drops entries whose workflow is gone from the database. Database work
 * goes through a workflow service resolved per call for the logged-in tenant and disposed when the
 * call ends.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.ServiceModel.Web;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Logging;
using Catel.MVVM;
using Catel.Services;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Workflow;
using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.JTLWawi.Services;
using Torlenex.Projects.JtlWorkflow.Connector.Properties;
using Torlenex.Projects.JtlWorkflow.Connector.ViewModels;
using Torlenex.Utils.Versioning;
using QuareZo.CrossEvent.Endpoint.Core;
using QuareZo.CrossEvent.Endpoint.Core.Enums;

namespace Torlenex.Projects.JtlWorkflow.Connector
{
    /// <summary>
    /// Supplies the workflow install, check and remove operations and the details view models for
    /// the action queue; JtlWorkflowCorePlugin registers it as a transient service.
    /// </summary>
    [SuppressMessage("ReSharper", "AssignNullToNotNullAttribute")]
    internal class ActionQueueManagementService : BaseActionQueueManangementService
    {
        /// <summary>
        /// Produces the listener URI that the installed workflow action points at.
        /// </summary>
        private readonly IActionQueueService _actionQueueService;
       
        /// <summary>
        /// Resolves the localized workflow name and event label during install.
        /// </summary>
        private readonly ILanguageService _languageService;
        /// <summary>
        /// Supplies the logged-in tenant whose database name goes into the listener URI.
        /// </summary>
        private readonly ILoginManager _loginManager;

        public ActionQueueManagementService(IActionQueueService actionQueueService, ILoginManager loginManager, ILanguageService languageService)
        {
            _actionQueueService = actionQueueService;
            _loginManager = loginManager;
            _languageService = languageService;
        }

        /// <summary>
        /// Builds a WorkflowDetailsViewModel through the type factory, passing the identifier's
        /// value as an extra constructor argument only when one is given; otherwise the argument
        /// list without it is used, so the view model needs a constructor for each list.
        /// </summary>
        public override IViewModel CreateDetailsViewModel(EventObjektType objektType, int @event, Guid? identifier = null, string headers = null, string body = null)
        {
            return identifier != null ? this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<WorkflowDetailsViewModel>(objektType, @event, identifier.Value, headers, body) : this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<WorkflowDetailsViewModel>(objektType, @event, headers, body);
        }

        /// <summary>
        /// Same selection as CreateDetailsViewModel, for WorkflowItemViewModel.
        /// </summary>
        public override IViewModel CreateDetailsItemViewModel(EventObjektType objektType, int @event, Guid? identifier = null, string headers = null, string body = null)
        {
            return identifier != null ? this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<WorkflowItemViewModel>(objektType, @event, identifier.Value, headers, body) : this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<WorkflowItemViewModel>(objektType, @event, headers, body);
        }
       
        /// <summary>
        /// True only when the logged-in tenant's database version lies in (1.2.0,], where the
        /// parenthesis excludes 1.2.0 and the open upper end admits every later version: 1.2.0
        /// gives false, while 1.2.1 and 1.3.0 give true. The service is disposed after the check.
        /// </summary>
        public override bool CanInstallWorkflow()
        {
            using (var tmpService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>()
                .GetElementByLogtinTenant<IMainService>())
            {
                return VersionRange.Parse("(1.2.0,]").Satisfies(tmpService.Version);
            }
        }
        /// <summary>
        /// Action payload for versions above 1.2.0 and below 1.3.0: a web call to the listener. {0}
        /// receives the database version and {1} the listener URI text.
        /// </summary>
        private const string WorkflowActionWebRequest12 = "<jtlAktion xmlns=\"jtlCore.Workflows.Aktionen\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:a=\"http://schemas.datacontract.org/2004/07/jtlCore.Workflows.Aktionen\" i:type=\"a:jtlAktionWebCall\">  <CancelOnError>false</CancelOnError>  <WawiVersion>{0}</WawiVersion>  <a:Parameters i:nil=\"true\" />  <a:UseDotLiquidParameters>false</a:UseDotLiquidParameters>  <a:PostParameter i:nil=\"true\" />  <a:Url>{1}</a:Url>  <a:UseDotLiquidPostParameter>false</a:UseDotLiquidPostParameter>  <a:UseDotLiquidUrl>true</a:UseDotLiquidUrl></jtlAktion>";
        /// <summary>
        /// Action payload for versions from 1.3.0 on: a web request with the listener address in
        /// UriString and WaitForResponse false. Same placeholders as the 1.2 payload.
        /// </summary>
        private const string WorkflowActionWebRequest13 = "<jtlAktion xmlns=\"jtlCore.Workflows.Aktionen\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:a=\"http://schemas.datacontract.org/2004/07/jtlCore.Workflows.Aktionen\" i:type=\"a:jtlAktionWebRequest\">  <CancelOnError>false</CancelOnError>  <WawiVersion>{0}</WawiVersion>  <a:Parameters i:nil=\"true\" />  <a:UseDotLiquidParameters>false</a:UseDotLiquidParameters>  <a:Body i:nil=\"true\" />  <a:Header i:nil=\"true\" />  <a:Method>2</a:Method>  <a:NodePath />  <a:SetWert>false</a:SetWert>  <a:UriString>{1}</a:UriString>  <a:UseDotLiquidBody>false</a:UseDotLiquidBody>  <a:UseDotLiquidHeader>false</a:UseDotLiquidHeader>  <a:UseDotLiquidUriString>true</a:UseDotLiquidUriString>  <a:WaitForResponse>false</a:WaitForResponse></jtlAktion>";
        /// <summary>
        /// Creates an event-based workflow for the object type and event, adds one action pointing
        /// at the listener URI, and records the workflow's Id in the register. Returns true both
        /// when it was already installed and after a fresh install; an unsupported object type
        /// throws.
        /// </summary>
        public override async Task<bool> InstallWorkflowAsync(EventObjektType objektType, int @event, Guid? identifier = null, CancellationToken cancellationToken = new CancellationToken())
        {
            // Forces the remainder to run as a continuation, so the caller gets the task back
            // before any database work starts.
            await Task.Yield();
            // Registry key, e.g. "Product-1-" when identifier is null, or "Product-1-<guid>"
            // otherwise. It must stay identical to the format used in IsWorkflowInstalledAsync and
            // RemoveWorkflowAsync, or entries will no longer be found.
            var key = string.Format(CultureInfo.InvariantCulture, "{0}-{1}-{2}", objektType, @event, identifier);

            // Returns true right away when it already exists; a fresh install falls through and
            // returns true at the end.
            if (await IsWorkflowInstalledAsync(objektType, @event, identifier, cancellationToken))
            {
                return true;
            }

            // All database writes of this install go through this one tenant-scoped service, which
            // is disposed when the block ends.
            using (var workflowService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>().GetElementByLogtinTenant<IWorkflowService>())
            {
                IWorkflow workflow;
                // Maps each supported object type to its workflow interface; any other value
                // throws ArgumentOutOfRangeException before anything is written to the database or
                // the register.
                switch (objektType)
                {
                    case EventObjektType.Product:
                        workflow = workflowService.CreateInstance<IProductWorkflow>();
                        break;
                    case EventObjektType.WarehouseOutlet:
                        workflow = workflowService.CreateInstance<IWarehouseOutletWorkflow>();
                        break;
                    case EventObjektType.SupplierOrder:
                        workflow = workflowService.CreateInstance<ISupplierOrderWorkflow>();
                        break;
                    case EventObjektType.IncomingInvoice:
                        workflow = workflowService.CreateInstance<IIncomingInvoiceWorkflow>();
                        break;
                    case EventObjektType.Customer:
                        workflow = workflowService.CreateInstance<ICustomerWorkflow>();
                        break;
                    case EventObjektType.Order:
                        workflow = workflowService.CreateInstance<IOrderWorkflow>();
                        break;
                    case EventObjektType.DeliverySlip:
                        workflow = workflowService.CreateInstance<IDeliverySlipWorkflow>();
                        break;
                    case EventObjektType.Invoice:
                        workflow = workflowService.CreateInstance<IInvoiceWorkflow>();
                        break;
                    case EventObjektType.CreditNote:
                        workflow = workflowService.CreateInstance<ICreditNoteWorkflow>();
                        break;
                    case EventObjektType.PickList:
                        workflow = workflowService.CreateInstance<IPickListWorkflow>();
                        break;
                    case EventObjektType.WarehouseReceipt:
                        workflow = workflowService.CreateInstance<IWarehouseReceiptWorkflow>();
                        break;
                    case EventObjektType.Offer:
                        workflow = workflowService.CreateInstance<IOfferWorkflow>();
                        break;
                    case EventObjektType.Package:
                        workflow = workflowService.CreateInstance<IPackageWorkflow>();
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("objektType", objektType, null);
                }
                // Marks the workflow as belonging to the connector and bound to the given event
                // number.
                workflow.Application = NJtlApplication.ExtendedConnector;
                workflow.EventNumber = @event;
                var eventName = this._languageService.GetString(String.Format(CultureInfo.InvariantCulture, "WorkflowConnector_{0}_{1}_Label", objektType, @event));
                // The name comes from a localized template filled with the event label, e.g.
                // "WorkflowConnector_Product_1_Label". Trim removes padding when the label
                // resolves empty.
                workflow.Name = string.Format(CultureInfo.CurrentCulture, this._languageService.GetString("WorkflowConnector_WorkflowName"), eventName).Trim();
                // Fixed scheduler settings that do not depend on the object type or event.
                workflow.SchedulerMinute = 1;
                workflow.SchedulerDayValue = 0;
                workflow.SchedulerHour = 0;
                workflow.SchedulerMonthValue = 0;
                workflow.SchedulerOption = NWorkflowSchedulerOption.JedeMinute;
                workflow.Typ = NWorkflowType.EventBased;
                // The workflow is stored before the action is created, and the action reads
                // workflow.Id only after this call.
                workflowService.AddOrUpdateWorkflow(workflow);

                var workflowAction = workflowService.CreateInstance<IWorkflowAction>();
                workflowAction.WorkflowId = workflow.Id;
                // A single action at position 0 with an empty name.
                workflowAction.Pos = 0;
                workflowAction.Name = String.Empty;


                // Listener URI for the tenant database, object type, event and identifier, in JSON
                // message format.
                var uriText = this._actionQueueService.GenerateListenerUriText(this._loginManager.LogtinTenant.DB, null, objektType, @event, WebMessageFormat.Json, identifier);

                // Exactly 1.3.0 falls into the second range, which includes its lower bound.
                if (VersionRange.Parse("(1.2.0,1.3.0)").Satisfies(workflowService.Version))
                {
                    workflowAction.Data = string.Format(CultureInfo.InvariantCulture, WorkflowActionWebRequest12, workflowService.Version, uriText);
                }
                else if (VersionRange.Parse("[1.3.0,]").Satisfies(workflowService.Version))
                {
                    workflowAction.Data = string.Format(CultureInfo.InvariantCulture, WorkflowActionWebRequest13, workflowService.Version, uriText);
                }

                workflowService.AddOrUpdateWorkflowAction(workflowAction);

                // Pairs the key with the new workflow Id. Saving is required because
                // IsWorkflowInstalledAsync reloads the settings and would otherwise not see the
                // entry.
                Settings.Default.WorkflowRegister.Add(new WorkflowRegister(key, workflow.Id));

                Settings.Default.Save();
            }
            return true;
        }

        /// <summary>
        /// Returns true only when the register has an entry for the key and the workflow it names
        /// still exists in the tenant database. An entry whose workflow is gone is removed and the
        /// settings are saved, so the next call stops at the register check.
        /// </summary>
        public override async Task<bool> IsWorkflowInstalledAsync(EventObjektType objektType, int @event, Guid? identifier = null, CancellationToken cancellationToken = new CancellationToken())
        {
            // Reload discards unsaved in-memory changes and reads the persisted register.
            Settings.Default.Reload();
            var key = string.Format(CultureInfo.InvariantCulture, "{0}-{1}-{2}", objektType, @event, identifier);
            if (!Settings.Default.WorkflowRegister.Any(x => x.Key == key))
            {
                return false;
            }

            // Throws TaskCanceledException when the token is cancelled before or during the delay;
            // ConfigureAwait(false) lets the rest run off the captured context.
            await Task.Delay(1, cancellationToken).ConfigureAwait(false);
            using (var workflowService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>().GetElementByLogtinTenant<IWorkflowService>())
            {
                // Non-null here because the Any check above passed; with several entries for one
                // key, only the first is checked.
                var workflowId = Settings.Default.WorkflowRegister.FirstOrDefault(x => x.Key == key);
                var result = workflowService.Workflows.Any(x => x.Id == workflowId.WorkflowId);
                if (!result)
                {
                    Settings.Default.WorkflowRegister.Remove(workflowId);
                    Settings.Default.Save();
                }

                return result;
            }
        }

        /// <summary>
        /// Deletes the workflow's actions and conditions, then the workflow itself, then its
        /// register entries. Returns true when nothing was installed for the key; otherwise it
        /// returns whether the workflow Id is absent from the database afterwards.
        /// </summary>
        public override async Task<bool> RemoveWorkflowAsync(EventObjektType objektType, int @event, Guid? identifier = null, CancellationToken cancellationToken = new CancellationToken())
        {
            var key = string.Format(CultureInfo.InvariantCulture, "{0}-{1}-{2}", objektType, @event, identifier);
            // A missing or stale entry ends here with true, and IsWorkflowInstalledAsync has
            // already pruned a stale one. ConfigureAwait(true) resumes on the captured context.
            if (!await IsWorkflowInstalledAsync(objektType, @event, identifier, cancellationToken).ConfigureAwait(true))
            {
                return true;
            }

            using (var workflowService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>().GetElementByLogtinTenant<IWorkflowService>())
            {
                // SingleOrDefault throws InvalidOperationException when the register holds more
                // than one entry for the key.
                var settingsWorkflowRegister = Settings.Default.WorkflowRegister.SingleOrDefault(x=>x.Key == key);
                var workflowId = settingsWorkflowRegister.WorkflowId;
                // Actions and conditions are removed before the workflow. ToArray copies the
                // matches first, so the loop does not enumerate the collection it removes from.
                foreach (var workflowAction in workflowService.WorkflowActions.Where(x => x.WorkflowId == workflowId).ToArray())
                {
                    workflowService.RemoveWorkflowAction(workflowAction);
                }

                foreach (var condition in workflowService.WorkflowConditions.Where(x => x.WorkflowId == workflowId).ToArray())
                {
                    workflowService.RemoveWorkflowCondition(condition);
                }

                // Null when the workflow vanished after the check; the register cleanup below
                // still runs.
                var workflow = workflowService.Workflows.SingleOrDefault(x => x.Id == workflowId);
                if (workflow != null)
                {
                    workflowService.RemoveWorkflow(workflow);
                }

                // Removes every entry with the key from the in-memory register, not only the one
                // read above.
                foreach (var reg in Settings.Default.WorkflowRegister.Where(x => x.Key == key).ToArray())
                {
                    Settings.Default.WorkflowRegister.Remove(reg);
                }

                // Re-queries the database rather than assuming the removal succeeded.
                return !workflowService.Workflows.Any(x => x.Id == workflowId);
            }
        }
    }
}
