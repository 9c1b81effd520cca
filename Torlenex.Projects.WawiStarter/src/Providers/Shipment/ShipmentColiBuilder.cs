/*
 * Fills one Shipment in place. Every setter overwrites a single property of the wrapped instance
 * and returns this builder, so calls can be chained. AddContent creates a ColiContent line, lets
 * its own optional callback fill it and then appends it to the shipment's Content. Nothing is
 * copied or validated here: the last value set for a property wins, and content lines keep the
 * order in which they were added.
 */
using System;
using Torlenex.Core.Services;

namespace Torlenex.Projects.WawiStarter.Providers.Shipment
{
    /// <summary>
    /// Writes the values of one parcel onto its <see cref="Shipment"/>.
    /// </summary>
    internal class ShipmentColiBuilder : ShipmentColiBuilderBase
    {
        /// <summary>
        /// This is the instance created by ShipmentBuilder.Add, which puts it in its list only
        /// after the callback returns, so every write here lands on the stored shipment.
        /// </summary>
        private readonly Shipment _shipment;

        public ShipmentColiBuilder(Shipment shipment)
        {
            _shipment = shipment;
        }

        public override IShipmentColiBuilder AddContent(string productNumber, decimal amountInPackage, Action<IColiContentBuilder> coliContentBuilder)
        {
            // The line is appended only after its callback has run, so a callback that throws
            // leaves no half-filled line in Content.
            var content = new ColiContent(productNumber, amountInPackage);
            coliContentBuilder?.Invoke(new ColiContentBuilder(content));
            // Lines are appended, never merged, so adding the same product number twice gives two
            // separate content lines.
            _shipment.Content.Add(content);
            return this;
        }

        public override IShipmentColiBuilder SetAdditionalInformation(string additionalInformation)
        {
            _shipment.AdditionalInformation = additionalInformation;
            return this;
        }

        public override IShipmentColiBuilder SetComment(string comment)
        {
            _shipment.Comment = comment;
            return this;
        }

        public override IShipmentColiBuilder SetForwarder(string forwarderCode)
        {
            _shipment.Forwarder = forwarderCode;
            return this;
        }

        public override IShipmentColiBuilder SetForwarderServiceType(string forwarderServiceType)
        {
            _shipment.ForwarderServiceType = forwarderServiceType;
            return this;
        }

        public override IShipmentColiBuilder SetForwarderShippingReference(string forwarderShippingReference)
        {
            _shipment.ForwarderShippingReference = forwarderShippingReference;
            return this;
        }

        /// <summary>
        /// Called without an argument, this sets IgnoreProductMismatch to true; passing false
        /// clears it again.
        /// </summary>
        public override IShipmentColiBuilder SetIgnoreProductPackageMismatchError(bool ignore = true)
        {
            _shipment.IgnoreProductMismatch = ignore;
            return this;
        }

        public override IShipmentColiBuilder SetPackageCreateDate(DateTime packDateTime)
        {
            _shipment.PackDateTime = packDateTime;
            return this;
        }

        public override IShipmentColiBuilder SetPackageType(string packageType)
        {
            _shipment.PackageType = packageType;
            return this;
        }

        public override IShipmentColiBuilder SetPackingTime(TimeSpan packingTime)
        {
            _shipment.PackingTime = packingTime;
            return this;
        }

        public override IShipmentColiBuilder SetShipedDate(DateTime shipedDate)
        {
            _shipment.ShipedDate = shipedDate;
            return this;
        }

        public override IShipmentColiBuilder SetTrackingCode(string trackingCode)
        {
            _shipment.TrackingCode = trackingCode;
            return this;
        }

        public override IShipmentColiBuilder SetWeight(decimal weight)
        {
            _shipment.Weight = weight;
            return this;
        }
    }
}
