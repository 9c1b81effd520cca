/*
 * Part of the shipment import service that queries the tenant's ERP order service. It resolves the
 * shipment's number to delivery slip ids, loads the positions of those slips and the order
 * positions they refer to, and pairs each position with its order position. The ShipmentPosTuple
 * alias names that pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torlenex.Core.Database;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100070;
using Torlenex.Projects.WawiStarter.Providers.Shipment;
using ShipmentPosTuple = System.Tuple<Torlenex.JTLWawi.Modell.ILieferscheinPos, Torlenex.JTLWawi.Modell.V100070.IBestellPos100070>;

namespace Torlenex.Projects.WawiStarter.Providers
{
    internal partial class JtlShipmentImportService
    {
        /// <summary>
        /// Reads the positions of the delivery slips the shipment names, by delivery slip number or
        /// by order number, each with the order position it delivers. Positions without an order
        /// position are left out.
        /// </summary>
        private IReadOnlyCollection<ShipmentPosTuple> QueryDeliverySlipPositions(object tenantIdentifier,
            Shipment.Shipment shipment)
        {
            // One order service per tenant, disposed when the method ends; every query below is
            // materialised with ToArray before that.
            using var orderService = _jtlWawiDatabaseService.GetElementByTenant<IOrderServiceV2>(tenantIdentifier);
            var number = shipment.Number;
            int[] deliverySlipIds;
            // Any number type other than DeliverySlipNumber is treated as an order number.
            if (shipment.NumberType == NumberType.DeliverySlipNumber)
            {
                // Several slips may share the number; if none matches, the array is empty and so
                // is the result.
                deliverySlipIds = orderService.DeliverySlips.Where(x => x.LieferscheinNr == number)
                    .Select(x => x.LieferscheinId).ToArray();
            }
            else
            {
                var orderIds = orderService.Orders.Where(x => x.BestellNummer == number)
                    .Select(x => x.BestellungsId).ToArray();
                // An order can have several delivery slips, and all of them are included.
                deliverySlipIds = orderService.DeliverySlips.Where(x => orderIds.Contains(x.BestellungId))
                    .Select(x => x.LieferscheinId).ToArray();
            }

            var positions = orderService.DeliverySlipPositions.Where(x => deliverySlipIds.Contains(x.LieferscheinID))
                .ToArray();
            // Positions without an order position id are skipped here and dropped after pairing;
            // Distinct lists an order position only once when several positions point to it.
            var orderPositionIds = positions.Where(x => x.BestellPosID.HasValue).Select(x => x.BestellPosID.Value)
                .Distinct().ToArray();
            var orderPositions = orderService.OrderPositions.Where(x => orderPositionIds.Contains(x.BestellPosId))
                .ToArray();

            // Each position searches the order positions one by one; for example, 3 positions and
            // 2 order positions take up to 6 comparisons. A position whose order position was not
            // found gets null and is removed.
            return positions
                .Select(x => new ShipmentPosTuple(x, orderPositions.FirstOrDefault(o => o.BestellPosId == x.BestellPosID)))
                .Where(x => x.Item2 != null)
                .ToList().AsReadOnly();
        }
    }
}
