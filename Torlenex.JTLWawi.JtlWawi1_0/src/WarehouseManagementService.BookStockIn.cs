/*
 * Books an incoming stock receipt and then updates any linked supplier order. A bundle ID is first
 * resolved to its product, and the quantity is multiplied by the bundle's count. The product,
 * storage place and booking type are each checked to exist before the stored procedure writes the
 * receipt. If a supplier order position is given, its delivered quantity is raised and the whole
 * order's status is recalculated. Workflows for the new receipt run only when requested.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.Data.Entity;
    using System.Globalization;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading;
    using System.Threading.Tasks;
    using Catel;
    using Catel.IoC;
    using Torlenex.Core.Database;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using Torlenex.JTLWawi.JtlWawi1_0.Storage;
    using Torlenex.JTLWawi.Settings;
    using Torlenex.WawiConnection.Services.WawiEnums;

    /// <summary>
    /// The warehouse management service.
    /// </summary>
    [Export(typeof(IWareHouseManagementService))]
    [Export("1.08.06-07", typeof(IWareHouseManagementService))]
    [Export("1.09.1-4", typeof(IWareHouseManagementService))]
    [Export("1.10.2-3", typeof(IWareHouseManagementService))]
    [Export("1.10.4-6", typeof(IWareHouseManagementService))]
    [Export("1.10.7", typeof(IWareHouseManagementService))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    internal partial class WarehouseManagementService : BaseServices.EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>
    {
        #region Public Methods
        #pragma warning disable CS1998
        #pragma warning disable CS0618

        /// <summary>
        /// Wareneingang buchen
        /// </summary>
        public async Task BookStockInAsync(IStockInSettings configuration, CancellationToken cancellationToken)
        {
            // The ID is taken as a product ID directly, with a factor of 1, unless IsProduct is
            // false.
            var productId = configuration.ProductOrBundleId;
            decimal multiplier = 1;
            if (!configuration.IsProduct)
            {
                // When IsProduct is false, the ID names a bundle, which supplies both the real
                // product ID and the quantity factor.
                var bundles = await Context.Gebindes.SingleOrDefaultAsync(x => x.GebindeId == configuration.ProductOrBundleId, cancellationToken);
                if (bundles == null)
                {
                    throw new ArgumentException("Es konnte kein Gebinde gefunden werden", nameof(configuration.ProductOrBundleId));
                }

                productId = bundles.ArtikelId;
                multiplier = bundles.Anzahl;
            }

            var product = await Context.Products.SingleOrDefaultAsync(x => x.ArtikelId == productId, cancellationToken);
            if (product == null)
            {
                throw new ArgumentException("Es konnte kein Produkt gefunden werden", nameof(configuration.ProductOrBundleId));
            }

            // Every existence check throws an ArgumentException before anything is written, so
            // invalid input leaves the database untouched.
            if (await Context.StoragePlaces.SingleOrDefaultAsync(x => x.WarenLagerPlatzId == configuration.WereStoragePlaceId, cancellationToken) == null)
            {
                throw new ArgumentException("Es konnte kein Warenlagerplatz gefunden werden", nameof(configuration.WereStoragePlaceId));
            }

            if (await Context.BuchungsArts.SingleOrDefaultAsync(x => x.BuchungsArtId == configuration.BookingType, cancellationToken) == null)
            {
                throw new ArgumentException("Es konnte die Buchungsart nicht gefunden werden", nameof(configuration.BookingType));
            }

            // With a bundle count of 6 and Amount 2, menge is 12, while a plain product with
            // Amount 2 gives 2.
            var menge = configuration.Amount * multiplier;

            // Missing optional values become 0, an empty delivery slip or the current time, and
            // the purchase price falls back to the product's EKNetto. WriteHistory is inverted:
            // true passes 0 and false passes 1. The procedure returns the new receipt ID through
            // the out parameter.
            Context.SpWarenlagerEingangSchreiben(
                    null,
                    productId,
                    configuration.WereStoragePlaceId,
                    configuration.SupplierOrderPosId ?? 0,
                    configuration.UserId,
                    menge,
                    configuration.PurchasePrice ?? product.EKNetto,
                    configuration.DeliverySlipNumber ?? string.Empty,
                    configuration.LotNumber,
                    configuration.BbfDate,
                    configuration.InboundDate ?? DateTime.Now,
                    configuration.Comment,
                    configuration.CreditNotePosId ?? 0,
                    0,
                    configuration.SessionId ?? 0,
                    configuration.BookingType,
                    configuration.OrderPosRearrangementId ?? 0,
                    configuration.ReturnsPosId ?? 0,
                    configuration.WriteHistory ? 0 : 1,
                    out var warehouseReceiptId);

            // The supplier order is updated only after the receipt has been written, and only when
            // a position ID was supplied; an unknown ID is silently skipped.
            if (configuration.SupplierOrderPosId is not null)
            {
                var position =
                    await Context.SupplierOrderPositions
                        .AsNoTracking()
                        .SingleOrDefaultAsync(x => x.LieferantenBestellungPosId == configuration.SupplierOrderPosId.Value, cancellationToken).ConfigureAwait(false);

                if (position is not null)
                {
                    // The unmultiplied Amount is added here, so the bundle example above adds 2 to
                    // MengeGeliefert, not 12.
                    position.MengeGeliefert += configuration.Amount;

                    ((SupplierService)CreateService<ISupplierService>()).AddOrUpdateSupplierOrderPos(position);

                    // All positions of the same supplier order are loaded untracked so the order
                    // status can be derived from their delivered and ordered quantities.
                    var positions = await Context.SupplierOrderPositions
                        .AsNoTracking()
                        .Where(x => x.LieferantenBestellungId == position.LieferantenBestellungId)
                        .ToArrayAsync(cancellationToken).ConfigureAwait(false);

                    try
                    {
                        // A save failure is only logged as a warning and is not rethrown, so the
                        // status update below still runs.
                        await Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
                    }
                    catch (Exception e)
                    {
                        logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern der Positions Änderung. Message: {0}", e, e.Flatten());
                    }

                    // If every position has MengeGeliefert at least Menge, the order gets status
                    // 500; if any position is still short, it gets 30. An empty position array
                    // also satisfies All and gives 500.
                    if (positions.All(x => x.MengeGeliefert >= x.Menge))
                    {
                        Context.Lieferantenbestellung_SpLieferantenBestellungStatusAendern(position.LieferantenBestellungId, 500);
                    }
                    else if (positions.Any(x => x.MengeGeliefert < x.Menge))
                    {
                        Context.Lieferantenbestellung_SpLieferantenBestellungStatusAendern(position.LieferantenBestellungId, 30);
                    }
                }
            }

            // The workflow needs the receipt ID returned by the procedure. The database is
            // identified by the InitialCatalog of the context's connection string, and the
            // null-conditional chain skips the call when the database service or connect service
            // cannot be resolved.
            if (configuration.ExecuteWorkflows && warehouseReceiptId is not null)
            {
                var connectionInfo = new System.Data.SqlClient.SqlConnectionStringBuilder(Context.Database.Connection.ConnectionString);

                this.GetDependencyResolver()
                    .TryResolve<IJtlWawiDatabaseService>()
                    ?.GetPossibleConnectService(connectionInfo.InitialCatalog)
                    ?.WorkflowIncommingStock(
                    configuration.UserId,
                    warehouseReceiptId.Value,
                    WarehouseReceiptWorkflowEvent.PlusBooking);
            }
        }

        #pragma warning restore CS1998
        #pragma warning restore CS0618
        #endregion
    }
}
