/*
 * Declares the Catel service contract for talking to WAWI over WCF. It has one Workflow method per
 * kind of business object, a bulk call for shipment information, and a compatibility switch. Each
 * Workflow method takes the acting user id, the object id and an event enum from the WawiEnums
 * alias. Because every method has its own event enum type, an event meant for one object kind
 * cannot be passed to another without a compile error.
 */
namespace Torlenex.JTLWawi.Services
{
    using Catel.Services;

    using Torlenex.Utils.Versioning;
    using Torlenex.WawiConnection.Services;
    using WawiEnums = Torlenex.WawiConnection.Services.WawiEnums;

    /// <summary>
    /// Connection to WAWI via WCF
    /// </summary>
    public interface IWawiConnectService : IService
    {
        #region Properties

        /// <summary>
        /// Versionsinformation von JTL-Wawi
        /// </summary>
        /// <remarks>
        /// Kann null enthalten, wenn in der WCF-Konfiguration die Prüfung deaktiviert ist
        /// </remarks>
        // ReSharper disable once UnusedMember.Global
        XSemVersion InstalledWawiVersion { get; }

        /// <summary>
        /// Read and write, unlike the get-only InstalledWawiVersion, so callers can change this
        /// switch on the service instance.
        /// </summary>
        bool CheckCompatibility { get; set; }

        #endregion

        #region Public methods

        void WorkflowCreditNote(int userId, int objectId, WawiEnums.CreditNoteWorkflowEvent @event);
        void WorkflowDeliverySlip(int userId, int objectId, WawiEnums.DeliverySlipWorkflowEvent @event);
        void WorkflowIncommingInvoice(int userId, int objectId, WawiEnums.IncomingInvoiceWorkflowEvent @event);
        void WorkflowIncommingStock(int userId, int objectId, WawiEnums.WarehouseReceiptWorkflowEvent @event);
        void WorkflowInvoice(int userId, int objectId, WawiEnums.InvoiceWorkflowEvent @event);
        void WorkflowOrder(int userId, int objectId, WawiEnums.OrderWorkflowEvent @event);
        void WorkflowOutgoingStock(int userId, int objectId, WawiEnums.WarehouseOutputWorkflowEvent @event);
        void WorkflowPaymentReminder(int userId, int objectId, WawiEnums.PaymentReminderWorkflowEvent @event);
        void WorkflowPicklist(int userId, int objectId, WawiEnums.PicklistWorkflowEvent @event);
        void WorkflowProduct(int userId, int objectId, WawiEnums.ArticleWorkflowEvent @event);
        void WorkflowSupplierOrder(int userId, int objectId, WawiEnums.SupplierOrderWorkflowEvent @event);
        void WorkflowCustomer(int userId, int objectId, WawiEnums.CustomerWorkflowEvent @event);

        /// <summary>
        /// params lets callers pass any number of ShipmentInformation items, including none;
        /// passing an explicit null array also satisfies the signature.
        /// </summary>
        void ApplyShipmentInformation(int userId, params ShipmentInformation[] informations);

        #endregion
    }
}
