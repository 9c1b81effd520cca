/*
 * Runs as a scheduled add-in job that copies supplier orders placed in a customer tenant into
 * sales orders in a supplier tenant, and later copies shipping data back. ExecuteInternal checks
 * the license, then processes either the one relationship whose id arrives in the scheduler
 * context or, after the database-init task finishes, every relationship with order exchange
 * enabled. ProcessRelationship prepares both tenant databases, gathers the customer tenant's
 * matching supplier orders and hands each one to ProcessOrder. ProcessOrder either creates the
 * target order, with ValidateOrder marking the source once the target exists, or uses
 * SyncInformation to copy deliveries and packages back and then closes or part-delivers the
 * source. Settings.Default is shared state: it gates the job and the workflow calls, and it is
 * rewritten and saved when workflows turn out to be unsupported.
 */
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.Threading;

using JetBrains.Annotations;
using Torlenex.Core.Database;
using Torlenex.Projects.InterCompanyExchange.Repositories;
using Torlenex.QuareZo3.AddInView;


using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Services;
using Torlenex.Projects.InterCompanyExchange.Services;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Projects.InterCompanyExchange.Properties;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.WawiConnection.Services.WawiEnums;
using Torlenex.Core.Services;
using Torlenex.Projects.InterCompanyExchange.Storage;

namespace Torlenex.Projects.InterCompanyExchange
{
    using System.AddIn;
    using System.AddIn.Pipeline;
    using System.Collections;
    using System.Threading.Tasks;
    using Common.Logging;



    /// <summary>
    /// The add-in host reads these qualification entries; the license identifier here is the same
    /// module name that ExecuteInternal validates before doing any work.
    /// </summary>
    [AddIn("Inter Company Exchange - Order Exchanger (Job)")]
    [QualificationData("Restart", "true")]
    [QualificationData("LicenseIdentifier", "OrderExchange")]
    [QualificationData("LicenseProductId", "243110d5-6b5e-45c4-ab21-966aa3fb4a94")]
    [QualificationData("LicensePublicKey", "MIGfMA0GCSbFWAe2QFVXHHLAL0PACEYUlKPCnDFb4WWhyI/Tn00da5HRXAVD+c+0pKYtiORsQ13wB2+yEqdty2PUGmyZd/uw5p+zRoZSjJMXQjIi95hloQqyI7UgA1SYF5EU0vrhNj63M9O9sfd7sw//YDnv/3bpgrX2/A8tY63EYmc513RIfFp+qBljYc0TmiO+muk/KjznloBNjgZRTOPR")]
    [QualificationData("JobGroup", "InterCompanyExchanger")]
    [QualificationData("JobName", "OrderExchangerJob")]
    public class IceOrderExchangeJobAddIn : IceMainBaseAddin
    {
        /// <summary>
        /// Treats two shipments as equal when their VersandId matches, so the Distinct call in
        /// SyncInformation keeps one entry per shipment id; two null shipments also compare equal
        /// through the null-conditional access.
        /// </summary>
        private class ShipmentComparer : IEqualityComparer<IVersand>
        {
            public bool Equals(IVersand x, IVersand y)
            {
                return x?.VersandId == y?.VersandId;
            }

            public int GetHashCode(IVersand obj)
            {
                // Hashing on VersandId alone keeps GetHashCode consistent with Equals, which a
                // hash-based Distinct depends on.
                return obj.VersandId.GetHashCode();
            }
        }

        private static readonly ILog logger = LogManager.GetLogger(typeof(IceOrderExchangeJobAddIn));
        /// <summary>
        /// When true, relationships and their orders run as concurrent tasks; when false, each
        /// relationship and each order finishes before the next one starts.
        /// </summary>
        private readonly bool _workParallel;

        #region Overrides of BaseAddIn

        /// <inheritdoc />
        public override bool Enabled
        {
            get
            {
                // The job counts as enabled only when order exchange is switched on and the
                // workflow-based mode is switched off.
                return Settings.Default.OrderExchangeEnabled && !Settings.Default.OrderExchangeWorkflowBased;
            }
        }

        #endregion

        #region Overrides of IceMainBaseAddin

        /// <inheritdoc />
        public override void Reload()
        {
            // Rereads persisted settings, so values saved by this job, such as ExecuteWorkflows
            // being switched off, are picked up by the next run.
            Settings.Default.Reload();
        }

        /// <inheritdoc />
        protected override void ExecuteInternal(SchedulerContextData context, Task dbInitTsk)
        {
            // The token is None, so none of the Wait calls or Task.Run calls below can be
            // cancelled through it.
            CancellationToken cancellationToken = CancellationToken.None;

            try
            {
                // The license has to be looked up before the module check; a failed check ends the
                // run with only an error log and no exception.
                LicenseCache.FindLicense();

                if (!LicenseCache.TryValidateModule("OrderExchange"))
                {
                    logger.ErrorFormat($"Keine Gültige Lizenz vorhanden.");
                    return;
                }

                string relShipId = null;

                // Any failure while reading the context value is logged as a warning and leaves
                // relShipId null, which sends the job down the path over all relationships.
                try
                {
                    relShipId = context.GetValue<string>("RelationShipId");
                }
                catch (Exception ex)
                {
                    logger.WarnFormat(Resources.WelnefenOrderExchangeJobAddIn_Execute_ErrorAtStart, ex);
                }

                // A value that parses as a GUID limits the run to that single relationship and
                // skips waiting on dbInitTsk; a value such as "abc" fails TryParse and falls
                // through to the full run.
                if (!string.IsNullOrWhiteSpace(relShipId) && Guid.TryParse(relShipId, out Guid relationShipId))
                {
                    Task relationshipTask;
                    using (UnitOfWork<IceDbContext> uof = new UnitOfWork<IceDbContext>())
                    {
                        var repo = uof.GetRepository<ITenantRelationshipRepository>();
                        var model = repo.GetByKey(relationShipId);

                        // Only the Id of this model matters, because ProcessRelationship loads the
                        // relationship again inside its own unit of work.
                        relationshipTask = ProcessRelationship(model, cancellationToken);
                    }

                    // Waiting here ties the job's completion to this relationship's orders; a
                    // faulted task surfaces as an AggregateException and reaches the outer catch.
                    relationshipTask.Wait(cancellationToken);
                    return;
                }

                // The full run needs database initialization to finish before the relationship
                // query is issued.
                dbInitTsk.Wait(cancellationToken);
                using (UnitOfWork<IceDbContext> uof = new UnitOfWork<IceDbContext>())
                {
                    var repo = uof.GetRepository<ITenantRelationshipRepository>();

                    if (_workParallel)
                    {
                        // ToArray materializes the enabled relationships before any task starts,
                        // so processing never runs while the query is still being read.
                        var tasks = repo.GetQuery((x) => x.OrderExchangeEnabled).ToArray().Select((TenantRelationshipModel model) =>
                        {
                            return ProcessRelationship(model, cancellationToken);

                        }).ToArray();

                        logger.InfoFormat(Resources.WaitOnProcess);
                        // WaitAll blocks until every relationship task ends and rethrows any
                        // faults together as one AggregateException.
                        Task.WaitAll(tasks);

                        logger.InfoFormat(Resources.ProcessingExecuted);
                    }
                    else
                    {
                        logger.InfoFormat(Resources.WaitOnProcess);
                        // The returned task is not waited on in this branch; with _workParallel
                        // false, ProcessRelationship already waits for each order before it
                        // returns.
                        foreach (var model in repo.GetQuery((x) => x.OrderExchangeEnabled).ToArray())
                        {
                            ProcessRelationship(model, cancellationToken);
                        }

                        logger.InfoFormat(Resources.ProcessingExecuted);
                    }
                }
            }
            catch (Exception unknownEx)
            {
                // Unexpected errors are logged, passed to an error reporting service when one is
                // registered (blocking until it finishes), and then rethrown so the scheduler sees
                // the run fail.
                logger.ErrorFormat("Unbekannter Fehler in der Verarbeitung", unknownEx);
                this.GetDependencyResolver()
                    .TryResolve<IErrorReportingService>()
                    ?.ProcessErrorAsync(unknownEx, new List<string>()
                {
                    $"Ice",
                    "OrderExchange",
                    "Unknown"
                }, null, CancellationToken.None).ConfigureAwait(false).GetAwaiter().GetResult();
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Reloads the relationship by id, runs the update script for both tenants, then collects
        /// the customer tenant's supplier orders for this relationship's supplier and processes
        /// each. When the supplier service lacks the V1 feature, it returns an already completed
        /// task without touching any order.
        /// </summary>
        private Task ProcessRelationship([NotNull]TenantRelationshipModel model, CancellationToken cancellationToken)
        {
            using (UnitOfWork<IceDbContext> uof = new UnitOfWork<IceDbContext>())
            {
                var repo = uof.GetRepository<ITenantRelationshipRepository>();
                var dbContext = uof.DbContext;
                // The passed model is replaced by a fresh copy from this unit of work, so the
                // settings read later in ProcessOrder come from this load.
                model = repo.GetByKey(model.Id);

                var depResolver = this.GetDependencyResolver();
                var jtlDbService = depResolver.Resolve<IJtlWawiDatabaseService>();

                // Both tenants are registered and get the update script before any service is
                // opened for them.
                UpdateDatabase(model.TenantCustomerId);
                UpdateDatabase(model.TenantSupplierId);
                using (var jtlService = jtlDbService.GetElementByTenant<ISupplierService>(model.TenantCustomerId))
                {
                    // Without the V1 supplier feature nothing can be read, so an error is logged
                    // and a completed task lets callers carry on.
                    if (!jtlService.SupportsFeature<ISupplierServiceV1>())
                    {
                        logger.ErrorFormat($"Verarbeitung nicht möglich, diese geht erst ab der Version 1.0 der JTL Wawi");
                        return Task.FromResult<object>(null);
                    }

                    var service = jtlService.GetFeatureSet<ISupplierServiceV1>();
                    // Three sets are combined: released orders that have no external number and no
                    // export date, open dropshipping orders with no external number, and sent
                    // dropshipping orders that already have an export date; all must belong to
                    // this relationship's SupplierId. ToArray runs the query, and the result is
                    // ordered by Status and then by creation time, so orders with the same status
                    // are handled oldest first.
                    var supOrders = service.UnlockedSupplierOrdersV1
                                           .Where(t => string.IsNullOrEmpty(t.Fremdbelegnummer) && t.LieferantId == model.SupplierId && !t.Exportiert.HasValue)
                                           .Union(service.DropshippingOpenSupplierOrdersV1.Where(t => string.IsNullOrEmpty(t.Fremdbelegnummer) && t.LieferantId == model.SupplierId))
                                           .Union(service.DropshippingSendSupplierOrdersV1.Where(t => t.Exportiert.HasValue && t.LieferantId == model.SupplierId))
                                           .ToArray()
                                           .OrderBy(x => x.Status)
                                           .ThenBy(x => x.Erstellt);

                    if (_workParallel)
                    {
                        // All orders start together and the returned task completes when the last
                        // one finishes; ProcessOrder catches and logs its own errors, so one
                        // failing order does not fault the combined task.
                        return Task.WhenAll(supOrders.Select(x => ProcessOrder(x, model, cancellationToken)));
                    }
                    else
                    {
                        foreach (var x in supOrders)
                        {
                            // Sequential mode blocks on each order, so the completed task returned
                            // below really means every order is done.
                            ProcessOrder(x, model, cancellationToken).Wait(cancellationToken);
                        }

                        return TaskHelper.Completed;
                    }
                }
            }
        }

        /// <summary>
        /// Runs one supplier order on the thread pool with its own exchange service, which is
        /// disposed at the end. Released and open dropshipping orders are created in the supplier
        /// tenant; sent dropshipping orders get their shipping state synced back; any other status
        /// does nothing. Every exception inside is logged and swallowed, so the returned task
        /// always completes normally once started.
        /// </summary>
        private Task ProcessOrder(ILieferantenBestellung supOrder, [NotNull] TenantRelationshipModel model, CancellationToken cancellationToken)
        {
            return Task.Run(() =>
                {



                    try
                    {
                        using (IOrderExchangeService exchangeService = this.GetDependencyResolver().Resolve<IOrderExchangeService>())
                        {
                            switch (supOrder.Status)
                            {
                                case NSupplierOrderState.Freigegeben:
                                case NSupplierOrderState.DropShippingOffen:
                                    // An open dropshipping order that already has an export date
                                    // is treated as sent and jumps to the shipping sync instead of
                                    // being created a second time.
                                    if (supOrder.Status == NSupplierOrderState.DropShippingOffen && supOrder.GetFeatureSet<ILieferantenBestellung100000>().Exportiert != null)
                                    {
                                        goto case NSupplierOrderState.DropShippingSend;
                                    }

                                    logger.DebugFormat("Transmit SupplierOrder {0} from Tenant: {1} to Tenant {2}", supOrder.EigeneBestellnummer, model.TenantCustomerId, model.TenantSupplierId);
                                    var supExchange = exchangeService.GetSupplierOrderExchangerFor(model.TenantCustomerId, model.SupplierId);
                                    var supplierOrder = supExchange.GetSupplierOrder(supOrder.EigeneBestellnummer);

                                    // If the supplier tenant already holds an order with this
                                    // number as its external number, ValidateOrder marks the
                                    // source as exported and the method stops here, so an order is
                                    // not created twice.
                                    if (ValidateOrder(model, supplierOrder, exchangeService, supOrder.EigeneBestellnummer))
                                    {
                                        return;
                                    }

                                    // Builds a new order in the supplier tenant for the
                                    // relationship's customer; the second ValidateOrder below
                                    // expects it to be findable by its external number once this
                                    // block has disposed orderExchange.
                                    using (var orderExchange = exchangeService.GetOrderExchangerFor(tenantId: model.TenantSupplierId, model.CustomerId))
                                    {
                                        // The external number is the customer's own order number;
                                        // ValidateOrder and the shipping sync both look orders up
                                        // by this value.
                                        orderExchange.SetExternalOrderNumber(supplierOrder.Order.EigeneBestellnummer);

                                        // The reference order number is copied as an order
                                        // attribute only when it holds non-whitespace text.
                                        if (!string.IsNullOrWhiteSpace(supplierOrder.Order.BezugsAuftragsNummer))
                                        {
                                            orderExchange.SetOrderAttribute("Referenzbestellnummer", supplierOrder.Order.BezugsAuftragsNummer);
                                        }

                                        foreach (var position in supplierOrder.Positions)
                                        {
                                            try
                                            {
                                                // Article positions pass no price arguments, only
                                                // quantity, the relationship discount, the hint and,
                                                // with TaxGroup set, a tax rate of 0; free positions
                                                // carry the source name, net purchase price and tax
                                                // rate. Position types other than these two are not
                                                // copied.
                                                switch (position.PosType)
                                                {
                                                    case NSupplierPosType.Article:
                                                        orderExchange.AddArticlePosition(position.LieferantenArtNr, position.Menge, model.OrderDiscount, null,
                                                                                         null, model.TaxGroup ? 0m : (decimal?)null,
                                                                                         position.Hinweis);
                                                        break;
                                                    case NSupplierPosType.FreePosition:
                                                        orderExchange.AddFreePosition(position.LieferantenArtNr, position.Menge, position.Name, position.EkNetto, model.TaxGroup ? 0m : position.Ust, model.OrderDiscount, position.Hinweis);
                                                        break;
                                                }

                                            }
                                            catch (ArticleNotFoundException exArtNF)
                                            {
                                                // When the supplier tenant does not know the article
                                                // number, the line is still ordered as a free
                                                // position with name, price and quantity but without
                                                // the discount, and a warning records the missing
                                                // number.
                                                orderExchange.AddFreePosition(position.LieferantenArtNr, position.Menge, position.Name, position.EkNetto, model.TaxGroup ? 0m : position.Ust, null,
                                                                              position.Hinweis);
                                                logger.WarnFormat("Article {0} Not Found by Supplier: {1}, Tenant: {2}, SupplierOrder: {3}", exArtNF.ArticleIdentifier, model.SupplierId, model.TenantCustomerId, supOrder.EigeneBestellnummer);
                                            }
                                        }

                                        orderExchange.SetPaymentMethod(model.PaymentMethodId);
                                        // Open dropshipping orders get the dropshipping shipment
                                        // method; released orders get the relationship's default
                                        // method.
                                        if (supOrder.Status == NSupplierOrderState.DropShippingOffen)
                                        {
                                            orderExchange.SetShipment(model.DropshippingShipmentMethodId);
                                        }
                                        else
                                        {
                                            orderExchange.SetShipment(model.DefaultShipmentMethodId);
                                        }

                                        orderExchange.SetDiscount(model.OrderDiscount);
                                        orderExchange.SetTimeForPayment(model.TimeForPayment);
                                        orderExchange.BlockInvoiceCreation(model.BlockDirectInvoiceCreation);

                                        // The invoice address is either taken from the customer
                                        // record in the target tenant or copied from the source
                                        // order, while the delivery address below is always copied
                                        // from the source order.
                                        if (Settings.Default.UseInvoiceAdressFromTargetCustomer)
                                        {
                                            orderExchange.SetInvoiceAddressFromCustomer();
                                        }
                                        else
                                        {
                                            var rechnungsanschrift = supplierOrder.Order.RechnungsAnschrift;
                                            orderExchange.SetInvoiceAddress(rechnungsanschrift);
                                        }

                                        var lieferanschrift = supplierOrder.Order.LieferAnschrift;
                                        orderExchange.SetDeliveryAddress(lieferanschrift);
                                    }

                                    // A second lookup confirms the order now exists; if found, the
                                    // source is marked and the method ends, otherwise creation
                                    // failed and only an error is logged.
                                    if (ValidateOrder(model, supplierOrder, exchangeService, supplierOrder.Order.EigeneBestellnummer))
                                    {
                                        return;
                                    }

                                    logger.Error(Resources.WelnefenOrderExchangeJobAddIn_ProcessRelationship_ErrorInOrderCreate);
                                    break;
                                // Loads the source supplier order, finds every supplier-tenant
                                // order that carries its number as external number, syncs the
                                // delivered ones back, and then decides from package counts
                                // whether the source can be closed.
                                case NSupplierOrderState.DropShippingSend:
                                    logger.DebugFormat("Sync SupplierOrder {0} Shipping Information from Tenant: {1} to Tenant {2}", supOrder.EigeneBestellnummer, model.TenantSupplierId, model.TenantCustomerId);

                                    var sourceOrderExchanger = exchangeService.GetSupplierOrderExchangerFor(tenantId: model.TenantCustomerId, model.SupplierId);
                                    var sourceOrder = sourceOrderExchanger.GetSupplierOrder(supOrder.LieferantenBestellungId);
                                    var orderExchanges = new IOrderExchange[0];
                                    try
                                    {
                                        orderExchanges = exchangeService.GetOrderWithExternalNumberFor(tenantId: model.TenantSupplierId, externalOrderNumber: sourceOrder.Order.EigeneBestellnummer).ToArray();
                                        bool allSynced = true;
                                        int dropShippingDeliverySlipId = 0;
                                        // Only complete or partial deliveries are synced; each
                                        // SyncInformation call overwrites
                                        // dropShippingDeliverySlipId, so the value used below
                                        // comes from the last delivered order and stays 0 when
                                        // none was delivered.
                                        foreach (var orderExchange in orderExchanges)
                                        {
                                            switch (orderExchange.DeliveryState)
                                            {
                                                case
                                                    DeliveryState.CompleteDelivered:
                                                case
                                                    DeliveryState.PartialDelivered:
                                                    allSynced &= SyncInformation(supOrder.LieferantenBestellungId, orderExchange, model, out dropShippingDeliverySlipId);
                                                    break;
                                            }
                                        }

                                        // These counters cover the supplier tenant: all packages
                                        // on the delivery slips of the matched orders, and how
                                        // many of them have a ship date.
                                        int packagesInTarget = 0;
                                        int packagesShippedInTarget = 0;
                                        int orderInTargetShipped = 0;
                                        using (var orderService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>().GetElementByTenant<IOrderServiceV2>(model.TenantSupplierId))
                                        {
                                            foreach (var exchange in orderExchanges)
                                            {
                                                var deliverySlips = orderService.DeliverySlips.Where(x => x.BestellungId == exchange.OrderId)
                                                                      .ToArray();

                                                foreach (var deliverySlip in deliverySlips)
                                                {
                                                    packagesInTarget += deliverySlip.Pakete.Count();
                                                    packagesShippedInTarget += deliverySlip.Pakete.Count(x => x.Versendet.HasValue);
                                                }

                                            }

                                        }

                                        int packagesInSource = 0;
                                        using (var orderService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>().GetElementByTenant<IOrderServiceV2>(model.TenantCustomerId))
                                        {
                                            // Counts the shipped packages on the customer-tenant
                                            // delivery slip that the sync reported.
                                            packagesInSource = orderService.DeliverySlips.Where(x => x.LieferscheinId == dropShippingDeliverySlipId).ToArray().SelectMany(x => x.Pakete).Count(x => x.Versendet.HasValue);
                                        }

                                        logger.DebugFormat(CultureInfo.CurrentCulture, $"Prüfung ob Lieferanten Bestellung geschlossen werden kann." +
                                                                                       $"Pakete beim Lieferanten {packagesInTarget}, davon Versendete Pakete im Lieferanten: {packagesShippedInTarget}, Versendete Pakete im Kunden: {packagesInSource}");

                                        var count = orderExchanges.Length;
                                        // Canceled and closed-without-delivery orders count as
                                        // done alongside completely delivered ones.
                                        orderInTargetShipped = orderExchanges.Count(x => x.DeliveryState == DeliveryState.CompleteDelivered ||
                                                                                           x.DeliveryState == DeliveryState.Canceled ||
                                                                                           x.DeliveryState == DeliveryState.ClosedWithoutDelivery);

                                        logger.DebugFormat(CultureInfo.CurrentCulture, $"Prüfung status Versendeter Bestellung. Zugeordnete Bestellungen im Lieferanten { count }, " +
                                                                                       $"als Versendet geltende Bestellungen im Lieferanten {orderInTargetShipped}");

                                        // Example: two matched orders, both completely delivered,
                                        // 3 packages in the supplier tenant, all 3 shipped, and 3
                                        // shipped in the customer tenant, so the order is closed;
                                        // with 0 packages, one partially delivered order, or only
                                        // 2 shipped in the customer tenant, it is set to partially
                                        // delivered instead.
                                        if (count == orderInTargetShipped && packagesInTarget > 0 && packagesInTarget == packagesShippedInTarget && packagesInTarget <= packagesInSource)
                                        {
                                            logger.DebugFormat(CultureInfo.CurrentCulture, $"Lieferanten Bestellung wird geschlossen");
                                            sourceOrder.SetOrderStateToClosed();
                                        }
                                        else
                                        {
                                            logger.DebugFormat(CultureInfo.CurrentCulture, $"Lieferanten Bestellung ist nur Teil-geliefert");
                                            sourceOrder.SetOrderStateToPartialDelivered();
                                        }


                                    }
                                    finally
                                    {
                                        // Every exchanger is disposed even if an earlier one
                                        // fails; failures are logged, collected and rethrown
                                        // together as one AggregateException, which the outer
                                        // catch then logs.
                                        IList<Exception> exs = new List<Exception>();
                                        foreach (var orderExchanger in orderExchanges)
                                        {
                                            try
                                            {
                                                orderExchanger?.Dispose();
                                            }
                                            catch (Exception exc)
                                            {
                                                logger.ErrorFormat("Fehler beim Speichern des Auftrags {0}, " +
                                                                   "Mandant: {1}, Supplier: {2}, Message: {3}", exc,
                                                                   supOrder.EigeneBestellnummer, model.TenantCustomerId, model.SupplierId, exc.Flatten());
                                                exs.Add(exc);
                                            }
                                        }

                                        if (exs.Any()) throw new AggregateException(exs);
                                    }

                                    break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.ErrorFormat($"Fehler beim Übertragen des Auftrags {supOrder.EigeneBestellnummer}, Mandant: {model.TenantCustomerId}, Supplier: {model.SupplierId}", ex);
                    }
                }, cancellationToken);
        }

        /// <summary>
        /// Copies delivery data for one supplier-tenant order back to the customer tenant: clears
        /// open quantities for delivered articles, adds shipped packages with tracking codes to the
        /// linked delivery slip, and pushes tracking information and an optional workflow. Returns
        /// false when no shipped package has a tracking code, when no delivery slip is linked, or
        /// when that slip is not found; otherwise true. dsDeliverySlipId is 0 unless a linked slip
        /// id was found.
        /// </summary>
        private static bool SyncInformation(int oldSupplierOrderId, [NotNull]IOrderExchange orderExchanger, [NotNull]TenantRelationshipModel model, out int dsDeliverySlipId)
        {
            dsDeliverySlipId = 0;
            var jtlService = orderExchanger.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();
            ILieferantenBestellung100000 existingSupplierOrder;
            using (var sourceOrderService = jtlService.GetElementByTenant<ISupplierService>(tenantId: model.TenantCustomerId))
            {
                // The cast and Single throw when the service lacks V1 or when the id does not
                // match exactly one order; the exception ends in ProcessOrder's catch.
                existingSupplierOrder = ((ISupplierServiceV1)sourceOrderService).SupplierOrdersV1.Single(x => x.LieferantenBestellungId == oldSupplierOrderId);
                var deliveredItems = orderExchanger.DeliveredPos.ToArray();

                // Without at least one shipped package that has a tracking code nothing is
                // changed, so partial data is not written back.
                if (!orderExchanger.Shipments.Any(x => x.Versendet.HasValue && !string.IsNullOrEmpty(x.IdentCode)))
                {
                    return false;
                }
                // Sums delivered quantity per article number over all delivery slip lines, e.g.
                // two lines for the same article with 2 and 3 give 5; lines whose order position
                // or article number is missing are skipped.
                Dictionary<string, decimal> artItemSent = new Dictionary<string, decimal>();
                foreach (var deliverySlip in deliveredItems)
                {
                    var bestellPosition = orderExchanger.OrderPositions.FirstOrDefault(x => x.BestellPosId == deliverySlip.BestellPosID.GetValueOrDefault());

                    if (bestellPosition?.ArtikelNummer != null)
                    {
                        if (!artItemSent.ContainsKey(bestellPosition.ArtikelNummer))
                        {
                            artItemSent.Add(bestellPosition.ArtikelNummer, deliverySlip.Anzahl);
                        }
                        else
                        {
                            artItemSent[bestellPosition.ArtikelNummer] += deliverySlip.Anzahl;
                        }
                    }

                }

                List<ILieferscheinPos> relatedDeliverySlips = new List<ILieferscheinPos>();

                // Every position that supports the feature contributes its delivery slip line, but
                // open quantity only changes when some amount of that article was sent. MengeOffen
                // is then cleared and the open amount is taken off the sum, e.g. 5 sent against 3
                // open leaves 2 for later positions with the same article number.
                foreach (var pos in existingSupplierOrder.Posten)
                {
                    if (pos.SupportsFeature<ILieferantenBestellungsPos100000>())
                    {
                        var rPos = pos.GetFeatureSet<ILieferantenBestellungsPos100000>();
                        relatedDeliverySlips.Add(rPos.LieferscheinPos);
                        if (rPos.MengeOffen != 0 && artItemSent.ContainsKey(pos.LieferantenArtNr))
                        {
                            var sentQuantity = artItemSent[pos.LieferantenArtNr];
                            sentQuantity = sentQuantity - rPos.MengeOffen;
                            rPos.MengeOffen = 0;
                            artItemSent[pos.LieferantenArtNr] = sentQuantity;
                            sourceOrderService.AddOrUpdateSupplierOrderPos(rPos);
                        }
                    }
                }

                // Groups by delivery slip id and takes the first group's key, so with several
                // linked slips only the first one in position order is used; with no positions the
                // id is 0.
                var grouped = relatedDeliverySlips.GroupBy(t => t.LieferscheinID)
                                                  .Select(grp => grp);

                var deliverySlipId = grouped.FirstOrDefault()?.Key ?? 0;

                if (deliverySlipId == 0)
                {
                    return false;
                }

                dsDeliverySlipId = deliverySlipId;
                using (var orderService = jtlService.GetElementByTenant<IOrderService>(tenantId: model.TenantCustomerId))
                {
                    var deliverySlip = orderService.Lieferscheine.AsQueryable().FirstOrDefault(x => x.LieferscheinId == deliverySlipId);
                    if (deliverySlip == null)
                    {
                        return false;
                    }

                    IList<IVersand> shipments = new List<IVersand>();

                    ShipmentInformation[] informations;
                    using (var webClient = jtlService.GetElementByTenant<IOrderService>(tenantId: model.TenantCustomerId))
                    {
                        // Keeps one package per non-empty tracking code, the first one seen.
                        var pakete = orderExchanger.Shipments.Where(x => !string.IsNullOrEmpty(x.IdentCode))
                                                   .GroupBy(g => g.IdentCode)
                                                   .Select(s => s.First())
                                                   .ToList();


                        using (var deliverySlipService = jtlService.GetElementByTenant<IShipmentService>(tenantId: model.TenantCustomerId))
                        {
                            var allPackages = deliverySlipService.ShipmentPackages;
                            foreach (var paket in pakete)
                            {
                                // Negative weights are stored as 0.
                                paket.Gewicht = paket.Gewicht >= 0 ? paket.Gewicht : 0;
                                // A package is added only when the slip has no package with the
                                // same trimmed tracking code and the package has a ship date; the
                                // shipment method is mapped through ShipmentMethodMapping and
                                // falls back to 0 when there is no mapping.
                                if (!allPackages.Any(x => x.LieferscheinId == deliverySlipId && x.IdentCode.Trim().Equals(paket.IdentCode.Trim())))
                                {
                                    if (paket.Versendet.HasValue)
                                    {
                                        var customerShipmentMethodId = model.ShipmentMethodMapping.Keys.Contains(paket.ShipmentMethodId.Value)
                                            ? model.ShipmentMethodMapping[paket.ShipmentMethodId.Value]
                                            : 0;

                                        // The package is created on the customer-tenant delivery
                                        // slip, stamped with the current time as creation date,
                                        // and then saved through AddOrUpdatePacket.
                                        var shipment = webClient.AddPacket(deliverySlipId, customerShipmentMethodId, trackingId: paket.IdentCode, sendDate: paket.Versendet.Value, hinweis: paket.Hinweis, gewicht: paket.Gewicht);
                                        shipment.Erstellt = DateTime.Now;
                                        shipments.Add(shipment);
                                        webClient.AddOrUpdatePacket(shipment);

                                        logger.DebugFormat("TrackingId {0} is updated for shipment with DeliverySlipId : {1}",
                                                           paket.IdentCode, deliverySlipId);
                                    }
                                    else
                                    {
                                        logger.DebugFormat("TrackingId {0} is NOT updated for shipment with DeliverySlipId : {1} (cause is already newest)",
                                                           paket.IdentCode, deliverySlipId);
                                    }
                                }
                                else
                                {
                                    logger.DebugFormat("TrackingId {0} is NOT updated for shipment with DeliverySlipId : {1} (cause is already newest)",
                                                       paket.IdentCode, deliverySlipId);
                                }
                            }
                        }
                    }

                    // Only packages added in this call are sent on; Distinct drops repeated
                    // shipment ids, and a missing ship date is replaced by the current time.
                    informations = shipments
                                                  .Distinct(new ShipmentComparer())
                                                  .Select(x => new ShipmentInformation(x.VersandId,
                                                                                       x.Versendet ?? DateTime.Now, x.Hinweis, x.IdentCode))
                                                  .ToArray();

                    if (informations.Any())
                    {
                        try
                        {
                            var connectService = jtlService.GetPossibleConnectService(model.TenantCustomerId);
                            // A failure here is logged, and for unexpected errors also reported,
                            // but it does not stop the workflow step or change the return value.
                            connectService.ApplyShipmentInformation(1, informations);
                            logger.InfoFormat(CultureInfo.CurrentCulture,
                                              "Bundle of {0} Tracking Numbers for DeliverySlipId {1} has been sent over Workflow!", informations.Length, existingSupplierOrder.EigeneBestellnummer);
                        }
                        catch (MethodNotSupportedException methodEx)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture,
                                               "Fehler beim Übertragen der Versand Informationen, die Funktionalität wird nicht Unterstützt. Message: {0}", methodEx, methodEx.Flatten());
                        }
                        catch (Exception genEx)
                        {
                            existingSupplierOrder.GetDependencyResolver()
                                                 .TryResolve<IErrorReportingService>()
                                                 ?.ProcessErrorAsync(genEx, new List<string>() { "Inter Company Exchange", "Mandanten Abgleich", "Ice", "ApplyShipmentInformation" }, null, CancellationToken.None)
                                                 .ConfigureAwait(false).GetAwaiter().GetResult();

                            logger.ErrorFormat(CultureInfo.CurrentCulture,
                                               "Unbekannter Fehler beim Übertragen der Versand Informationen, Details im Text, {0}", genEx, genEx.Flatten());
                        }
                    }

                    // Fires the shipped workflow for the slip; if the connect service does not
                    // support it, ExecuteWorkflows is turned off and saved, so later orders and
                    // later runs skip workflow calls.
                    if (Settings.Default.ExecuteWorkflows)
                    {
                        try
                        {
                            var connectService = jtlService.GetPossibleConnectService(model.TenantCustomerId);
                            connectService.WorkflowDeliverySlip(1, deliverySlipId, DeliverySlipWorkflowEvent.Shipped);
                            logger.InfoFormat(CultureInfo.CurrentCulture,
                                              $"Workflow Lieferschein Versendet für Lieferanten Bestellung: {existingSupplierOrder.EigeneBestellnummer} ausgeführt");
                        }
                        catch (MethodNotSupportedException methodNotSupportedException)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture,
                                               $"Fehler beim Workflow setzen, die Funktionalität wird nicht Unterstützt",
                                               methodNotSupportedException);
                            Settings.Default.ExecuteWorkflows = false;
                            Settings.Default.Save();
                        }
                        catch (Exception trackEx)
                        {
                            existingSupplierOrder.GetDependencyResolver()
                                                 .TryResolve<IErrorReportingService>()
                                                 ?.ProcessErrorAsync(trackEx, new List<string>() { "Inter Company Exchange", "Mandanten Abgleich", "Ice", "WorkflowExecution" }, null, CancellationToken.None)
                                                 .ConfigureAwait(false).GetAwaiter().GetResult();
                            logger.ErrorFormat(CultureInfo.CurrentCulture,
                                               "Unbekannter Fehler beim Workflow setzen, Details im Text, {0}",
                                               trackEx, trackEx.Flatten());
                        }
                    }

                }
            }

            return true;
        }

        /// <summary>
        /// Looks up the first supplier-tenant order whose external number equals orderNumber and
        /// returns false when there is none, so the caller creates the order or logs an error. When
        /// one is found, its order number is written onto the source supplier order as reference,
        /// and the source is marked exported, confirmed and in progress before the optional
        /// workflow runs. The exchanger is disposed and true returned.
        /// </summary>
        private bool ValidateOrder([NotNull] TenantRelationshipModel model, [NotNull] ISupplierOrder supplierOrder, [NotNull] IOrderExchangeService orderExchangeService, string orderNumber)
        {
            var orderExchanger = orderExchangeService.GetOrderWithExternalNumberFor(tenantId: model.TenantSupplierId, externalOrderNumber: orderNumber).FirstOrDefault();
            if (orderExchanger == null)
            {
                return false;
            }

            supplierOrder.WriteOrderReference(orderExchanger.OrderNumber);
            supplierOrder.WriteExported();
            supplierOrder.SetConfirmed(true);
            supplierOrder.SetOrderStateToInProgress();

            if (Settings.Default.ExecuteWorkflows)
            {
                try
                {
                    var jtlService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();
                    var connectService = jtlService.GetPossibleConnectService(tenantId: model.TenantSupplierId);
                    // Triggers the order-created workflow in the supplier tenant; an unsupported
                    // call turns ExecuteWorkflows off and saves it, while any other error is
                    // reported and logged without changing the result.
                    connectService.WorkflowOrder(1, orderExchanger.OrderId, OrderWorkflowEvent.Created);
                    logger.InfoFormat($"Workflow Auftrag Erstellt für Auftrag: {orderExchanger.OrderNumber} ausgeführt");
                }
                catch (MethodNotSupportedException methodNotSupportedException)
                {
                    logger.ErrorFormat($"Fehler beim Workflow setzen, die Funktionalität wird nicht Unterstützt", methodNotSupportedException);
                    Settings.Default.ExecuteWorkflows = false;
                    Settings.Default.Save();
                }
                catch (Exception trackEx)
                {
                    this.GetDependencyResolver()
                        .TryResolve<IErrorReportingService>()
                        ?.ProcessErrorAsync(trackEx, new List<string>() { "Inter Company Exchange", "Mandanten Abgleich", "Ice", "WorkflowExecution" }, null, CancellationToken.None)
                        .ConfigureAwait(false).GetAwaiter().GetResult();
                    logger.ErrorFormat("Unbekannter Fehler beim Workflow setzen, Details im Text, {0}", trackEx, trackEx.Message);
                }
            }

            // Only the first match is disposed here; when no order was found there is nothing to
            // dispose.
            orderExchanger.Dispose();
            return true;
        }

        /// <summary>
        /// Registers the tenant with the login manager and runs the IceUpdate script in that
        /// tenant's database; ProcessRelationship calls this for both tenants each time it runs.
        /// The cast throws if the resolved login manager is not a tenant manager.
        /// </summary>
        private void UpdateDatabase(int tenantId)
        {
            var depResolver = this.GetDependencyResolver();
            var jtlDbService = depResolver.Resolve<IJtlWawiDatabaseService>();

            var tenantManager = (ILoginTenantManager)depResolver.Resolve<ILoginManager>();
            tenantManager.RegisterServiceTenant(tenantId);

            using (var mainService = jtlDbService.GetElementByTenant<IMainService>(tenantId))
            {
                mainService.ExecuteScripts(new[] { Resources.IceUpdate });
            }
        }
    }
}
