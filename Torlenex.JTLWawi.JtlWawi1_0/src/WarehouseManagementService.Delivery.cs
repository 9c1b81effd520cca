// Used by WarehouseManagementService.PublicMethods DeliverPickListAsync.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Catel.IoC;
    using Torlenex.Core.Services.Extensions;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using Torlenex.JTLWawi.Settings.Builder;

    internal partial class WarehouseManagementService
    {
        /// <summary>
        /// What the delivery of a pick list books.
        /// </summary>
        [Flags]
        internal enum PickListState
        {
            None = 0,

            /// <summary>
            /// The packed quantities are booked out of the inventory.
            /// </summary>
            IncludeInventory = 1
        }

        /// <summary>
        /// Everyone registered in the service locator to be told of delivered shipment quantities.
        /// </summary>
        private IEnumerable<IShipmentQuantityObserver> Observers => ServiceLocator.Default.ResolveTypes<IShipmentQuantityObserver>();

        /// <summary>
        /// The state of a delivery when the caller gives none: the goods of a picked list have left
        /// their places, so they are booked out of the inventory.
        /// </summary>
        private static PickListState DetermineStateFromPickList(PickList pickList)
        {
            return pickList.Kommissioniert ? PickListState.IncludeInventory : PickListState.None;
        }

        /// <summary>
        /// The delivery slip of the order: the one with the number the builder action gives, otherwise
        /// the order's latest; null if there is none.
        /// </summary>
        private async Task<DeliverySlip> GetDeliveryNoteAsync(int orderId, Action<IDeliverPickListBuilder> deliverPickListBuilderAction = null)
        {
            this.CheckDisposed();

            var builder = new DeliverPickListBuilder();
            deliverPickListBuilderAction?.Invoke(builder);

            var deliverySlipNumber = builder.DeliverySlipNumber;

            return await this.Context.DeliverySlips
                .Where(x => x.BestellungId == orderId && (deliverySlipNumber == null || x.LieferscheinNr == deliverySlipNumber))
                .OrderByDescending(x => x.LieferscheinId)
                .FirstOrDefaultAsync()
                .ConfigureAwait(false);
        }

        /// <summary>
        /// For every pick list position of the order taken from a stock entry: the stock entry (C1),
        /// the position's quantity (C2) and the entry's purchase price (C3), i.e. what goes back to
        /// stock and at which price when the delivery is rolled back.
        /// </summary>
        private async Task<IReadOnlyList<(WarehouseIncomming C1, decimal C2, decimal C3)>> GetPriceCalculationForWarehouseQuantityChangeAsync(int orderId, CancellationToken cancellationToken)
        {
            this.CheckDisposed();

            var positions = await this.Context.PickListPositions
                .Where(x => x.BestellungId == orderId && x.WarenLagerEingangId != null)
                .Join(this.Context.WarehouseIncommings, x => x.WarenLagerEingangId.Value, x => x.WarenLagerEingangId, (position, stockEntry) => new { StockEntry = stockEntry, position.Anzahl })
                .ToListAsync(cancellationToken)
                .ConfigureAwait(false);

            return positions.Select(x => (x.StockEntry, x.Anzahl, x.StockEntry.EkEinzel)).ToList();
        }

        /// <summary>
        /// A delivery number for the order that no delivery slip has yet: the order number, or, when
        /// that is taken, the order number with a suffix ("B55-001", "B55-002", ...).
        /// </summary>
        private async Task<string> CreateLiefernummer(int orderId)
        {
            this.CheckDisposed();

            var orderNumber = await this.Context.Orders.Where(x => x.BestellungsId == orderId).Select(x => x.BestellNummer).SingleAsync().ConfigureAwait(false);

            return await NumberCircleGeneratorServiceExtension.DetectOrGenerateNumberAsync(
                null,
                number: orderNumber,
                numberReformat: "{0}-{1:000}",
                checkExists: (number, token) => this.Context.DeliverySlips.CountAsync(x => x.LieferscheinNr == number, token)).ConfigureAwait(false);
        }
    }
}
