/*
 * Books stock out of one storage place for a product or a bundle, converting a bundle into its
 * product and scaling the amount by the bundle's count. It checks that the product, storage place
 * and booking type exist, then plans which warehouse inbound records to draw from. That is either
 * one inbound named in the settings, or the available inbounds taken oldest first. Each planned
 * amount is then written through a stored procedure on the context, and an outgoing-stock workflow
 * may be started for each written booking.
 */
using Catel.Caching;
using Catel.Caching.Policies;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using DelegateDecompiler;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Database;
using Torlenex.Core.Extensions;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Services;
using Torlenex.JTLWawi.Settings;
namespace Torlenex.JTLWawi.JtlWawi1_0  {
    internal partial class WarehouseManagementService : EfBaseWareHouseManagementService<JtlWawiDbContext , WarehouseManagementService>, IWareHouseManagementService, IWareHouseManagementAsyncService
    {
        /// <summary>
        /// Every availability check runs before the first stored-procedure call, so a shortage
        /// throws before any stock is written.
        /// </summary>
        async Task IWareHouseManagementAsyncService.StockOutAsync(IStockOutSettings configuration, CancellationToken cancellationToken)
        {
            var productId = configuration.ProductOrBundleId;
            // Stays one for a product; for a bundle it becomes the bundle's count, e.g. bundle
            // count 6 and Amount 2 give 12 units at the amount calculation.
            decimal factor = decimal.One;
            if (!configuration.IsProduct)
            {
                // SingleOrDefaultAsync returns null when nothing matches and throws when more than
                // one row matches.
                var bundle = await Context.Gebindes.SingleOrDefaultAsync(x => x.GebindeId == configuration.ProductOrBundleId, cancellationToken);
                if (bundle == null)
                {
                    throw new ArgumentException("Es konnte kein Gebinde gefunden werden", "ProductOrBundleId");
                }
                productId = bundle.ArtikelId;
                factor = bundle.Anzahl;
            }

            var product = await Context.Products.SingleOrDefaultAsync(x => x.ArtikelId == productId, cancellationToken);
            if (product == null)
            {
                throw new ArgumentException("Es konnte kein Produkt gefunden werden", "ProductOrBundleId");
            }

            var storagePlace = await Context.StoragePlaces.SingleOrDefaultAsync(x => x.WarenLagerPlatzId == configuration.WereStoragePlaceId, cancellationToken);
            if (storagePlace == null)
            {
                throw new ArgumentException("Es konnte kein Warenlagerplatz gefunden werden", "WereStoragePlaceId");
            }

            var bookingType = await Context.BuchungsArts.SingleOrDefaultAsync(x => x.BuchungsArtId == configuration.BookingType, cancellationToken);
            if (bookingType == null)
            {
                throw new ArgumentException("Es konnte die Buchungsart nicht gefunden werden", "BookingType");
            }

            var amount = configuration.Amount * factor;
            // Maps each inbound id to the quantity to book out of it; its entries drive the write
            // loop at the end.
            var bookings = new Dictionary<int, decimal>();

            if (configuration.SpecialWarehouseInboundId.HasValue)
            {
                var incoming = await Context.WarehouseIncommings
                    .Where(x => x.ArtikelId == productId
                                && x.WarenLagerPlatzId == configuration.WereStoragePlaceId
                                && x.WarenLagerEingangId == configuration.SpecialWarehouseInboundId.Value)
                    .SingleOrDefaultAsync(cancellationToken);
                // Available stock is the current quantity minus the quantity reserved for pick
                // positions; a missing inbound counts as zero, so any positive amount throws.
                if ((incoming?.AnzahlAktuell ?? decimal.Zero) - (incoming?.AnzahlReserviertPickpos ?? decimal.Zero) < amount)
                {
                    throw new InvalidOperationException("Es ist nicht genug Bestand zum ausbuchen auf dem Lagerplatz und Wareneingang verfügbar");
                }
                bookings.Add(configuration.SpecialWarehouseInboundId.Value, amount);
            }

            // Runs only when no specific inbound was given, because that branch always adds
            // exactly one entry.
            if (!bookings.Any())
            {
                var incomings = await Context.WarehouseIncommings
                    .Where(x => x.ArtikelId == productId
                                && x.WarenLagerPlatzId == configuration.WereStoragePlaceId
                                && x.AnzahlAktuell - x.AnzahlReserviertPickpos > 0m)
                    .OrderBy(x => x.Mhd ?? DateTime.MinValue)
                    .ThenBy(x => x.GeliefertAm ?? DateTime.MinValue)
                    .ThenBy(x => x.Erstellt)
                    .ToArrayAsync(cancellationToken);

                // Checking the total up front ensures the loop below can cover the whole amount.
                if (incomings.Sum(x => x.AnzahlAktuell - x.AnzahlReserviertPickpos) < amount)
                {
                    throw new InvalidOperationException("Es ist nicht genug Bestand zum ausbuchen auf dem Lagerplatz verfügbar");
                }

                // Example: amount 10 with available quantities 4, 3 and 8 books 4, 3 and 3, then
                // stops at the next inbound.
                var remaining = amount;
                foreach (var incoming in incomings)
                {
                    if (remaining == decimal.Zero)
                    {
                        break;
                    }
                    var available = incoming.AnzahlAktuell - incoming.AnzahlReserviertPickpos;
                    if (available > remaining)
                    {
                        available = remaining;
                    }
                    remaining -= available;
                    bookings.Add(incoming.WarenLagerEingangId, available);
                }
            }

            foreach (var booking in bookings)
            {
                int? outgoingId;
                // The history argument is inverted: 0 is passed when WriteHistory is set and 1
                // otherwise. A missing delivery slip position becomes 0, and the new outgoing id
                // comes back through the out parameter.
                Context.SpWarenlagerAusgangSchreiben(null, booking.Key, configuration.DeliverySlipPosId.GetValueOrDefault(), booking.Value, configuration.Comment, configuration.UserId, configuration.BookingType, configuration.WriteHistory ? 0 : 1, null, out outgoingId);
                if (configuration.ExecuteWorkflows && outgoingId.HasValue)
                {
                    // The database name taken from the connection string selects the connect
                    // service; if no database service or connect service is found, the workflow is
                    // skipped without an error.
                    var connectionStringBuilder = new SqlConnectionStringBuilder(Context.Database.Connection.ConnectionString);
                    var databaseService = this.GetDependencyResolver().TryResolve<IJtlWawiDatabaseService>(null);
                    var connectService = databaseService?.GetPossibleConnectService(connectionStringBuilder.InitialCatalog);
                    connectService?.WorkflowOutgoingStock(configuration.UserId, outgoingId.Value, Torlenex.WawiConnection.Services.WawiEnums.WarehouseOutputWorkflowEvent.MinusBooking);
                }
            }
        }
    }
}
