/*
 * Reads and writes warehouse data through an Entity Framework context: it finds the storage places
 * that hold an article, stores per-place article comments and books stock into a place. The
 * stock-in path first resolves a bundle to its article and unit count, checks that the product,
 * place and booking type exist, and then writes the receipt through a stored procedure that
 * returns the new receipt id. That id is used later to start receipt workflows. When the receipt
 * belongs to a supplier order position, the delivered quantity is raised and the order status is
 * reset from the state of all its positions.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Common.Logging;
using Torlenex.Core.Database;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.Services;
using Torlenex.JTLWawi.Settings;
using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.JTLWawi.JtlWawi1_0 {
    internal partial class WarehouseManagementService : Torlenex.JTLWawi.BaseServices.EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>, IWareHouseManagementService {
        /// <summary>
        /// Places come from the receipt records: a place counts only if it belongs to the warehouse
        /// and holds a receipt for the article with a current quantity above zero.
        /// </summary>
        public override IEnumerable<IWarenLagerPlatz> GetWareHousePlacesByArticle(int wareHouseId, int articleId) {
            CheckDisposed();
            // The query is deferred, so it runs only when the caller enumerates it, and the
            // context must still be open at that point.
            return
                    Context.StoragePlaces.Join(Context.WarehouseIncommings, t => t.WarenLagerPlatzId,
                        k => k.WarenLagerPlatzId, (t, k) => new {t, k}).Where(
                        @t => @t.t.WarenLagerId == wareHouseId && @t.k.ArtikelId == articleId && @t.k.AnzahlAktuell > 0)
                        .Select(@t => @t.t);
        }

        /// <summary>
        /// Checks both arguments for null, then passes their ids to the id-based overload.
        /// </summary>
        public override IEnumerable<IWarenLagerPlatz> GetWareHousePlacesByArticle(IWarenLager wareHouse, IArtikel article) {
            CheckDisposed();
            if(wareHouse == null) {
                throw new ArgumentNullException(nameof(wareHouse));
            }
            if(article == null) {
                throw new ArgumentNullException(nameof(article));
            }
            return GetWareHousePlacesByArticle(wareHouse.WarenLagerId, article.ArtikelId);
        }

        private async Task CreateWarehouseManagementSystemPlaces(int warehouseId) {
        }

        /// <summary>
        /// Throws ArgumentException when either the product or the place does not exist. It then
        /// writes both comments on the article-place record and saves at once.
        /// </summary>
        public override async Task SetWarehouseProductCommentAsync(int productId, int stockAreaPlaceId, string comment1,
            string comment2, CancellationToken cancellationToken = default(CancellationToken)) {
#pragma warning disable CA1062 // Validate arguments of public methods
            var product = await Context.Products.SingleOrDefaultAsync(x => x.ArtikelId == productId, cancellationToken);
#pragma warning restore CA1062 // Validate arguments of public methods
            if(product == null) {
                throw new ArgumentException("Es konnte kein Produkt gefunden werden",
                    nameof(productId));
            }

            var stockAreaPlace = await Context.StoragePlaces.SingleOrDefaultAsync(x => x.WarenLagerPlatzId == stockAreaPlaceId, cancellationToken);
            if(stockAreaPlace == null) {
                throw new ArgumentException("Es konnte kein Warenlagerplatz gefunden werden",
                    nameof(stockAreaPlaceId));
            }
            // Exactly one record should exist for each article and place pair;
            // SingleOrDefaultAsync throws if there are several. When there is none, a new entity
            // is added, so this call both creates and updates.
            var pa = await Context.StoragePlaceArticles.SingleOrDefaultAsync(x => x.ArtikelId == productId && x.WarenLagerPlatzId == stockAreaPlaceId, cancellationToken) ??
                     Context.StoragePlaceArticles.Add(Context.StoragePlaceArticles.Create());

            pa.ArtikelId = productId;
            pa.WarenLagerPlatzId = stockAreaPlaceId;
            // Long comments are cut to 255 characters, for example 300 characters become the first
            // 252 plus "...". Null stays null, and shorter text is stored unchanged.
            pa.Kommentar_1 = comment1 == null ? null : (comment1.Length <= 252 ? comment1 : comment1.Substring(0, 252) + "...");
            pa.Kommentar_2 = comment2 == null ? null : (comment2.Length <= 252 ? comment2 : comment2.Substring(0, 252) + "...");
            await Context.SaveChangesAsync(cancellationToken);
        }

        /// <summary>
        /// Performs the stock-in booking. All checks run before the stored procedure is called, so
        /// a bad id throws before anything is written.
        /// </summary>
        protected override async Task BookStockInInternalAsync(IStockInSettings configuration,
            CancellationToken cancellationToken) {
            var productId =  configuration.ProductOrBundleId;
            var multiplicator = decimal.One;
            // When the id is a bundle, it is swapped for the bundle's article. The bundle's unit
            // count becomes the factor used to compute the booked quantity.
            if(!configuration.IsProduct) {
                var pack =
                    await
                        Context.Gebindes.SingleOrDefaultAsync(x => x.GebindeId == configuration.ProductOrBundleId, cancellationToken);
                if(pack == null) {
                    throw new ArgumentException("Es konnte kein Gebinde gefunden werden",
                        nameof(IStockOutSettings.ProductOrBundleId));
                }
                productId = pack.ArtikelId;
                multiplicator = pack.Anzahl;
            }
            var product = await
                        Context.Products.SingleOrDefaultAsync(x => x.ArtikelId == productId, cancellationToken);
            if(product == null) {
                throw new ArgumentException("Es konnte kein Produkt gefunden werden",
                    nameof(IStockOutSettings.ProductOrBundleId));
            }

            // The place, booking type and product are only checked for existence here, and the
            // place and booking type entities are not used afterwards.
            if(await Context.StoragePlaces.SingleOrDefaultAsync(x => x.WarenLagerPlatzId == configuration.WereStoragePlaceId, cancellationToken) == null) {
                throw new ArgumentException("Es konnte kein Warenlagerplatz gefunden werden",
                    nameof(IStockOutSettings.WereStoragePlaceId));
            }

            if(await Context.BuchungsArts.SingleOrDefaultAsync(x => x.BuchungsArtId == configuration.BookingType, cancellationToken) == null) {
                throw new ArgumentException("Es konnte die Buchungsart nicht gefunden werden",
                    nameof(IStockOutSettings.BookingType));
            }


            // Converts bundles into single units. For example, 3 bundles of 12 give 36 units,
            // while a product keeps factor one, so 3 stays 3.
            var amount = configuration.Amount * multiplicator;
            // Optional values get defaults: the product's net purchase price, an empty delivery
            // slip number, the current time, and 0 for missing ids. WriteHistory is passed
            // inverted, so true becomes 0 and false becomes 1. The new receipt id comes back
            // through inboundId.
            Context.SpWarenlagerEingangSchreiben(null, productId, configuration.WereStoragePlaceId, configuration.SupplierOrderPosId ?? 0, configuration.UserId, amount,
                configuration.PurchasePrice ?? product.EKNetto, configuration.DeliverySlipNumber ?? string.Empty, configuration.LotNumber, configuration.BbfDate,
                configuration.InboundDate ?? DateTime.Now, configuration.Comment, configuration.CreditNotePosId ?? 0, 0, configuration.SessionId ?? 0, configuration.BookingType,
                configuration.OrderPosRearrangementId ?? 0, configuration.ReturnsPosId ?? 0, configuration.WriteHistory ? 0 : 1, out var inboundId);

            if(configuration.SupplierOrderPosId != null) {
                // The position is read without tracking and then handed to the supplier service.
                // Its change reaches the database only through that service and the
                // SaveChangesAsync call below.
                var position =
                    await Context.SupplierOrderPositions.AsNoTracking()
                        .SingleOrDefaultAsync(x => x.LieferantenBestellungPosId == configuration.SupplierOrderPosId.Value, cancellationToken).ConfigureAwait(false);

                if(position != null) {
                    // Adds the requested amount, not the bundle-multiplied amount.
                    position.MengeGeliefert += configuration.Amount;
                    CreateService<ISupplierService>()
                        .AddOrUpdateSupplierOrderPos(position);
                    var allPosition =
                        await Context.SupplierOrderPositions.AsNoTracking().Where(x => x.LieferantenBestellungId == position.LieferantenBestellungId)
                            .ToArrayAsync(cancellationToken).ConfigureAwait(false);
                    // A failed save is only logged as a warning, so the status update below still
                    // runs and the booking is not rolled back.
                    try {
                        await Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
                    } catch(Exception ex) {
                        logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern der Positions Änderung. Message: {0}", ex, ex.Flatten());
                    }
                    // Status 500 is set when every position of the order has delivered at least
                    // its ordered quantity. Otherwise status 30 is set when a position is still
                    // short.
                    if(allPosition.All(x => x.MengeGeliefert >= x.Menge)) {
                        //Wenn alles voll ist, ändern wir den Status
                        Context.Lieferantenbestellung_SpLieferantenBestellungStatusAendern(position.LieferantenBestellungId, 500);
                    } else if(allPosition.Any(x => x.MengeGeliefert < x.Menge)) {
                        //Wenn wir noch einen Posten haben der noch nicht vollständig eingebucht ist merken wir uns das auch
                        Context.Lieferantenbestellung_SpLieferantenBestellungStatusAendern(position.LieferantenBestellungId, 30);
                    }
                }
            }

            // Runs only when the stored procedure returned a receipt id and the settings ask for
            // workflows.
            if(configuration.ExecuteWorkflows && inboundId.HasValue) {
                // The connection string is parsed only to get its database name (InitialCatalog),
                // which selects the matching connection service.
                var builder = new SqlConnectionStringBuilder(Context.Database.Connection.ConnectionString);
                // TryResolve and the null-conditional calls mean that a missing database service
                // or connection skips the workflow silently instead of throwing.
                var con = this.GetDependencyResolver().TryResolve<IJtlWawiDatabaseService>()?.
                    GetPossibleConnectService(builder.InitialCatalog);
                con?.WorkflowIncommingStock(configuration.UserId, inboundId.Value, WarehouseReceiptWorkflowEvent.PlusBooking);
            }
        }
    }
}
