/*
 * Gathers the shipments of one batch. Each AddColli call creates a Shipment keyed by a
 * delivery-slip or order number and lets the caller's callback fill it through a
 * ShipmentColiBuilder that writes straight onto that instance. The shipment is then appended to
 * the list. Get returns a read-only view over the same list, so shipments added later still show
 * up in it.
 */
using System;
using System.Collections.Generic;
using Torlenex.Core.Services;

namespace Torlenex.Projects.WawiStarter.Providers.Shipment
{
    /// <summary>
    /// Collects one <see cref="Shipment"/> per added parcel, in the order they were added.
    /// </summary>
    internal class ShipmentBuilder : ShipmentBuilderBase
    {
        private readonly List<Shipment> _shipments = new List<Shipment>();

        public override IShipmentBuilder AddColliByDeliverySlip(string deliverSlipNumber, Action<IShipmentColiBuilder> shipmentColiBuilder)
            => Add(deliverSlipNumber, NumberType.DeliverySlipNumber, shipmentColiBuilder);

        public override IShipmentBuilder AddColliByOrder(string orderReference, Action<IShipmentColiBuilder> shipmentColiBuilder)
            => Add(orderReference, NumberType.OrderNumber, shipmentColiBuilder);

        public IReadOnlyList<Shipment> Get() => _shipments.AsReadOnly();

        private IShipmentBuilder Add(string number, NumberType numberType, Action<IShipmentColiBuilder> shipmentColiBuilder)
        {
            var shipment = new Shipment(number, numberType);
            // A null callback is allowed; the shipment is then stored with only its number and
            // number type set.
            shipmentColiBuilder?.Invoke(new ShipmentColiBuilder(shipment));
            _shipments.Add(shipment);
            return this;
        }
    }
}
