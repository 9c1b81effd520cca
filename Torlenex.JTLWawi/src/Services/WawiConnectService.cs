using System.Data.SqlClient;
using Torlenex.JTLWawi.Connector;
using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations.Response;
using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.JTLWawi.Services
{
  /// <summary>
  /// Forwards workflow and shipment events to the remote connector. Every call sends the installed
  /// version together with the database server, login, password and catalog parsed from the
  /// connection string, so the connector can open the same database.
  /// </summary>
  internal class WawiConnectService : Catel.Services.ServiceBase, IWawiConnectService
  {
    /// <summary>
    /// The parsed builder is kept so that each call reads the server, login, password and catalog
    /// as separate values without parsing the string again.
    /// </summary>
    private readonly SqlConnectionStringBuilder _connectionString;
    /// <summary>
    /// Stored as given and handed to CreateDefaultClient on every call; the constructor does no
    /// check on it.
    /// </summary>
    private readonly string _remoteAdress;

    public bool CheckCompatibility { get; set; } = true;

    /// <summary>
    /// The connection string is parsed once here; a malformed string throws in the constructor
    /// instead of on the first call.
    /// </summary>
    public WawiConnectService(WawiInstallation installation, string connectionString, string remoteAdress)
    {
      _remoteAdress = remoteAdress;
      // The version is read once from the installation, and every later call sends this value and
      // compares against it.
      InstalledWawiVersion = installation.LibVersion;
      _connectionString = new SqlConnectionStringBuilder(connectionString);
    }

    public Torlenex.Utils.Versioning.XSemVersion InstalledWawiVersion { get; }

    public void WorkflowCreditNote(int userId, int objectId, CreditNoteWorkflowEvent @event)
    {
      // A new client is created per call and disposed at the end of the method, so no connection
      // is kept between events.
      using var client = ConnectorClient.CreateDefaultClient(_remoteAdress);

      // With integrated security, or when the string has no login, UserID and Password are empty
      // strings, and those empty values are forwarded as they are.
      client.WorkflowCreditNote(InstalledWawiVersion, _connectionString.DataSource, _connectionString.UserID, _connectionString.Password, _connectionString.InitialCatalog, userId, objectId, @event);
    }

    public void WorkflowDeliverySlip(int userId, int objectId, DeliverySlipWorkflowEvent @event)
    {
      using var client = ConnectorClient.CreateDefaultClient(_remoteAdress);

      client.WorkflowDeliverySlip(InstalledWawiVersion, _connectionString.DataSource, _connectionString.UserID, _connectionString.Password, _connectionString.InitialCatalog, userId, objectId, @event);
    }

    public void WorkflowIncommingInvoice(int userId, int objectId, IncomingInvoiceWorkflowEvent @event)
    {
      using var client = ConnectorClient.CreateDefaultClient(_remoteAdress);

      // The method and connector names keep the spelling "Incomming"; both sides must use the same
      // name.
      client.WorkflowIncommingInvoice(InstalledWawiVersion, _connectionString.DataSource, _connectionString.UserID, _connectionString.Password, _connectionString.InitialCatalog, userId, objectId, @event);
    }

    public void WorkflowIncommingStock(int userId, int objectId, WarehouseReceiptWorkflowEvent @event)
    {
      using var client = ConnectorClient.CreateDefaultClient(_remoteAdress);

      // Incoming stock is forwarded with a warehouse receipt event, and outgoing stock below with
      // a warehouse output event.
      client.WorkflowIncommingStock(InstalledWawiVersion, _connectionString.DataSource, _connectionString.UserID, _connectionString.Password, _connectionString.InitialCatalog, userId, objectId, @event);
    }

    public void WorkflowInvoice(int userId, int objectId, InvoiceWorkflowEvent @event)
    {
      using var client = ConnectorClient.CreateDefaultClient(_remoteAdress);

      client.WorkflowInvoice(InstalledWawiVersion, _connectionString.DataSource, _connectionString.UserID, _connectionString.Password, _connectionString.InitialCatalog, userId, objectId, @event);
    }

    public void WorkflowOrder(int userId, int objectId, OrderWorkflowEvent @event)
    {
      using var client = ConnectorClient.CreateDefaultClient(_remoteAdress);

      client.WorkflowOrder(InstalledWawiVersion, _connectionString.DataSource, _connectionString.UserID, _connectionString.Password, _connectionString.InitialCatalog, userId, objectId, @event);
    }

    public void WorkflowOutgoingStock(int userId, int objectId, WarehouseOutputWorkflowEvent @event)
    {
      using var client = ConnectorClient.CreateDefaultClient(_remoteAdress);

      client.WorkflowOutgoingStock(InstalledWawiVersion, _connectionString.DataSource, _connectionString.UserID, _connectionString.Password, _connectionString.InitialCatalog, userId, objectId, @event);
    }

    public void WorkflowPaymentReminder(int userId, int objectId, PaymentReminderWorkflowEvent @event)
    {
      using var client = ConnectorClient.CreateDefaultClient(_remoteAdress);

      client.WorkflowPaymentReminder(InstalledWawiVersion, _connectionString.DataSource, _connectionString.UserID, _connectionString.Password, _connectionString.InitialCatalog, userId, objectId, @event);
    }

    public void WorkflowPicklist(int userId, int objectId, PicklistWorkflowEvent @event)
    {
      using var client = ConnectorClient.CreateDefaultClient(_remoteAdress);

      client.WorkflowPicklist(InstalledWawiVersion, _connectionString.DataSource, _connectionString.UserID, _connectionString.Password, _connectionString.InitialCatalog, userId, objectId, @event);
    }

    public void WorkflowProduct(int userId, int objectId, ArticleWorkflowEvent @event)
    {
      using var client = ConnectorClient.CreateDefaultClient(_remoteAdress);

      // The product workflow takes an ArticleWorkflowEvent, so the event type does not follow the
      // method name here.
      client.WorkflowProduct(InstalledWawiVersion, _connectionString.DataSource, _connectionString.UserID, _connectionString.Password, _connectionString.InitialCatalog, userId, objectId, @event);
    }

    public void WorkflowSupplierOrder(int userId, int objectId, SupplierOrderWorkflowEvent @event)
    {
      using var client = ConnectorClient.CreateDefaultClient(_remoteAdress);

      client.WorkflowSupplierOrder(InstalledWawiVersion, _connectionString.DataSource, _connectionString.UserID, _connectionString.Password, _connectionString.InitialCatalog, userId, objectId, @event);
    }

    public void WorkflowCustomer(int userId, int objectId, CustomerWorkflowEvent @event)
    {
      if (InstalledWawiVersion < Torlenex.Utils.Versioning.XSemVersion.Parse("1.3.5.0"))
        return;

      using var client = ConnectorClient.CreateDefaultClient(_remoteAdress);

      client.WorkflowCustomer(InstalledWawiVersion, _connectionString.DataSource, _connectionString.UserID, _connectionString.Password, _connectionString.InitialCatalog, userId, objectId, @event);
    }

    /// <summary>
    /// Because of params, callers may pass several items, a single one, or none at all; an empty
    /// array still reaches the connector when the version check passes.
    /// </summary>
    public void ApplyShipmentInformation(int userId, params ShipmentInformation[] informations)
    {
      if (InstalledWawiVersion < Torlenex.Utils.Versioning.XSemVersion.Parse("1.3.5.0"))
        return;

      using var client = ConnectorClient.CreateDefaultClient(_remoteAdress);

      // All shipment entries go through one client in a single call, rather than one call per
      // entry, and no object id is sent.
      client.Shipment(InstalledWawiVersion, _connectionString.DataSource, _connectionString.UserID, _connectionString.Password, _connectionString.InitialCatalog, userId, informations);
    }
  }
}
