/*
 * Plugs the Wawi connector into the host: exported through MEF as an IOperationPlugin, it reports
 * a version and a fixed identity. When the host calls RegisterOperations, it registers two
 * singleton services and every connector operation. On the first call only, it also resolves the
 * installation service on a background task, so that singleton is built without delaying
 * registration.
 */
using System;
using System.ComponentModel.Composition;
using System.Reflection;
using System.Threading.Tasks;

using Catel.IoC;
using Catel.Reflection;

using Torlenex.Connector.JtlWawi.Services;
using Torlenex.Connector.JtlWawi.WorkflowOperations;
using Torlenex.Utils.Versioning;
using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations;

namespace Torlenex.Connector.JtlWawi
{
    /// <summary>
    /// The MEF export is how the host finds this plugin; without it none of the operations below
    /// would be registered.
    /// </summary>
    [Export(typeof (IOperationPlugin))]
    public class WawiOperationPlugin : BaseOperationPlugin
    {
        /// <summary>
        /// Read from the assembly's informational version attribute on each access and converted to
        /// XSemVersion.
        /// </summary>
        public override XSemVersion Version => (XSemVersion)typeof(WawiOperationPlugin).Assembly.InformationalVersion();

        /// <summary>
        /// Parsed from a constant, so every instance and every run reports the same Guid.
        /// </summary>
        public override Guid Identity { get; } = Guid.Parse("39630447-C7A9-4BE0-A223-D236902A9DB4");

        /// <summary>
        /// Per-instance flag that limits the background resolution below to the first
        /// RegisterOperations call.
        /// </summary>
        private bool _loaded;

        public override void RegisterOperations(IConnectorRegisterService connectorService)
        {
            // Both services are added only if absent, so repeated calls keep the existing
            // singleton instances. The three QuareZo register, unregister and update operations
            // resolve IQuareZoProxyService when they process a request.
            ServiceLocator.Default.RegisterTypeIfNotYetRegistered<IWawiInstallationService, WawiInstallationService>(RegistrationType.Singleton);
            ServiceLocator.Default.RegisterTypeIfNotYetRegistered<IQuareZoProxyService, QuareZoProxyService>(RegistrationType.Singleton);
            // Each operation type is registered with an empty constructor argument array.
            connectorService.RegisterOperation<DummyOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<GetInstalledWawiVersionOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<RegisterInstalledWawiVersionOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<WawiOutputOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<UnRegisterInstalledWawiVersionOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<CreditNoteWorkflowOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<DeliverySlipWorkflowOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<IncommingInvoiceWorkflowOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<IncommingStockWorkflowOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<InvoiceWorkflowOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<OrderWorkflowOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<OutgoingStockWorkflowOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<PaymentReminderWorkflowOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<PicklistWorkflowOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<ProductWorkflowOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<SupplierOrderWorkflowOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<CustomerWorkflowOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<WawiShipmentOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<QuareZoProxyOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<QuareZoRegisterProxyOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<QuareZoUnRegisterProxyOperation>(Array.Empty<object>());
            connectorService.RegisterOperation<QuareZoUpdateProxyOperation>(Array.Empty<object>());
            // Operations are registered on every call; only the warm-up below is limited to the
            // first.
            if (this._loaded)
                return;
            this._loaded = true;
            // The task is not awaited, so RegisterOperations returns at once while the
            // installation singleton is built on the thread pool.
            Task.Run((Action) (() => this.GetDependencyResolver().Resolve(typeof (IWawiInstallationService), null)));
        }
    }
}
