/*
 * Answers read-only questions about one order from the Entity Framework context: whether it counts
 * as needing payment, whether delivery slips exist, its custom attributes, its summary information
 * and its reservations. Each method filters a set by an order or position id and awaits an EF
 * async operator, so the query runs in the database. Only GetOrderInformationAsync and
 * GetReservationPositionAsync call CheckDisposed first.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using Torlenex.JTLWawi.BaseServices;
    using Torlenex.JTLWawi.Features;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using Torlenex.JTLWawi.Modell.OrderManagement;
    using Torlenex.Utils.CSharpTools.Language;

    using JtlWawiStorage = Torlenex.JTLWawi.JtlWawi1_0.Storage.JtlWawiDbContext;
    using Torlenex.Utils;

    /// <summary>
    /// Implementiert <see cref="IOrderService"/>
    /// </summary>
    internal partial class OrderService :
                 EfBaseOrderService<JtlWawiStorage, OrderService>,
                 IOrderService,
                 IOrderServiceV2,
                 IOrderServiceV1
    {
        private async Task<bool> OrderNeedsPaymentAsync(int orderId, CancellationToken cancellationToken)
        {
            // Joins the order to its payment method by payment method id and checks whether that
            // method allows delivery before payment.
            var ordersPendingPayment = await Context.Orders.AsNoTracking()
                                               .Join(Context.PaymentMethods.AsNoTracking(),
                                                   t => t.ZahlungsArtId,
                                                   z => z.ZahlungsArtId,
                                                  (t, z) => new { t, z })
                                               .Where(t => t.t.BestellungsId == orderId)
                                               .Where(t => t.z.AusliefernVorZahlung)
                                               .Select(t => t.t)
                                               .AnyAsync(cancellationToken);
            if (ordersPendingPayment)
            {
                return true;
            }

            // Open amount is value minus payment, credit and voucher. If no information row
            // exists, FirstOrDefault yields zero, so the method returns true.
            var totalOrderAmount = Context.OrderInformations
                                                .Where(t => t.BestellungId == orderId)
                                                .Select(t => t.Wert - t.Zahlung - t.Gutschrift - t.Gutschein)
                                                .FirstOrDefault();
            // Rounding to cents keeps tiny leftovers from counting as open: value 100 with payment
            // 99.996 leaves 0.004, which rounds to 0.00 and returns true.
            if (Math.Round(totalOrderAmount, 2) <= 0)
            {
                return true;
            }

            return false;
        }

        public async Task<bool> HasDeliverySlipsAsync(int orderId, CancellationToken cancellationToken)
        {
            return await Context.DeliverySlips.AsNoTracking()
                                                .Where(t => t.BestellungId == orderId)
                                                .AnyAsync(cancellationToken);
        }

        public async Task<IReadOnlyDictionary<string, object>> GetCustomAttributesAsync(int orderId, CancellationToken cancellationToken)
        {
            // Loads every attribute row of the order before building the dictionary in memory.
            var attributes = await Context.OrderAttributes.Where(t => t.BestellungsId == orderId).ToArrayAsync(cancellationToken);
            // ToDictionary throws if two attributes share a name; values are returned boxed as
            // object.
            return attributes.ToDictionary(x => x.Name, x => x.Wert as Object);
        }

        public async Task<IOrderInformation> GetOrderInformationAsync(int orderId, CancellationToken cancellationToken)
        {
            this.CheckDisposed();
            // Returns null when the order has no information row and throws when it has more than
            // one.
            return await this.Context.OrderInformations.SingleOrDefaultAsync(x => x.BestellungId == orderId, cancellationToken);
        }

        public async Task<IEnumerable<Torlenex.JTLWawi.Modell.ProductManagement.IReservation>> GetReservationPositionsAsync(int orderId)
        {
            // Yields an empty array, not null, when the order has no reservations.
            return await this.Context.Reservations.Where(x => x.BestellungId == orderId).ToArrayAsync();
        }

        public async Task<Torlenex.JTLWawi.Modell.ProductManagement.IReservation> GetReservationPositionAsync(int orderPositionId)
        {
            this.CheckDisposed();
            // The position id is matched against the reservation key; null when none matches.
            return await this.Context.Reservations.SingleOrDefaultAsync(x => x.KeyId == orderPositionId);
        }
    }
}
