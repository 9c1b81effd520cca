using System;
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Builder object to create a <see cref="IPackage"/> object using a fluent API.
    /// </summary>
    public abstract class ShipmentColiBuilderBase : IShipmentColiBuilder
    {
        /// <summary>
        ///     Method to add contents to the package.
        /// </summary>
        /// <param name="productNumber">JTL Product number of the item packed into the package.</param>
        /// <param name="amountInPackage">Quantity of item packed.</param>
        /// <param name="coliContentBuilder">Action to configure additional properties.</param>
        /// <returns>
        ///     Returns <see cref="ShipmentColiBuilder" /> to use as fluent interface.
        /// </returns>
        public abstract IShipmentColiBuilder AddContent(string productNumber,decimal amountInPackage,
          System.Action<IColiContentBuilder> coliContentBuilder);

        /// <summary>
        ///     Method to set additional (free text) text information.
        /// </summary>
        /// <param name="additionalInformation">Additional information.</param>
        /// <returns>
        ///     Returns <see cref="IShipmentColiBuilder" /> to use as fluent interface.
        /// </returns>
        public abstract IShipmentColiBuilder SetAdditionalInformation(string additionalInformation);


        /// <summary>
        ///     Method to add a comment to this package.
        /// </summary>
        /// <param name="comment">Comment to define in this package.</param>
        /// <returns>
        ///     Returns <see cref="IShipmentColiBuilder" /> to use as fluent interface.
        /// </returns>
        public abstract IShipmentColiBuilder SetComment(string comment);

        /// <summary>
        ///     Method to set the forwader code on this package.
        /// </summary>
        /// <param name="forwarderCode">Forwarding company code or identifier.</param>
        /// <returns>
        ///     Returns <see cref="IShipmentColiBuilder" /> to use as fluent interface.
        /// </returns>
        public abstract IShipmentColiBuilder SetForwarder(string forwarderCode);

        /// <summary>
        ///     Method to define selected service type of package.
        /// </summary>
        /// <param name="forwarderServiceType">Identifier of the type of service from the selected forwarder.</param>
        /// <returns>
        ///     Returns <see cref="IShipmentColiBuilder" /> to use as fluent interface.
        /// </returns>
        public abstract IShipmentColiBuilder SetForwarderServiceType(string forwarderServiceType);

        /// <summary>
        ///     Method to set a reference to an job or process id of the forwarder if available.
        /// </summary>
        /// <param name="forwarderShippingReference">Reference of forwarders shipping process.</param>
        /// <returns>
        ///     Returns <see cref="IShipmentColiBuilder" /> to use as fluent interface.
        /// </returns>
        public abstract IShipmentColiBuilder SetForwarderShippingReference(string forwarderShippingReference);

        /// <summary>
        ///     Sets a flag to indicate if mismatching product-package relations should be ignored.
        /// </summary>
        /// <param name="ignore">Indicator to ignore errors on none one the parcel corresponding products.</param>
        /// <returns>
        ///     Returns <see cref="IShipmentColiBuilder" /> to use as fluent interface.
        /// </returns>
        public abstract IShipmentColiBuilder SetIgnoreProductPackageMismatchError(bool ignore = true);

        /// <summary>
        ///     Method to set the date of packing of the package.
        /// </summary>
        /// <param name="packDateTime">Date when package was creted.</param>
        /// <returns>
        ///     Returns <see cref="IShipmentColiBuilder" /> to use as fluent interface.
        /// </returns>
        public abstract IShipmentColiBuilder SetPackageCreateDate(DateTime packDateTime);

        /// <summary>
        ///     Method to set the packaging type.
        /// </summary>
        /// <param name="packageType">Identifier or code of package type.</param>
        /// <returns>
        ///     Returns <see cref="IShipmentColiBuilder" /> to use as fluent interface.
        /// </returns>
        public abstract IShipmentColiBuilder SetPackageType(string packageType);

        /// <summary>
        ///     Method to set the need span of time for packing process.
        /// </summary>
        /// <param name="packingTime">Time span nedded for packing.</param>
        /// <returns>
        ///     Returns <see cref="IShipmentColiBuilder" /> to use as fluent interface.
        /// </returns>
        public abstract IShipmentColiBuilder SetPackingTime(TimeSpan packingTime);

        /// <summary>
        ///     Method to set the date of shipment.
        /// </summary>
        /// <param name="shipedDate">Date of shipment.</param>
        /// <returns>
        ///     Returns <see cref="IShipmentColiBuilder" /> to use as fluent interface.
        /// </returns>
        public abstract IShipmentColiBuilder SetShipedDate(DateTime shipedDate);

        /// <summary>
        ///     Method to set the actual tracking identifier or code.
        /// </summary>
        /// <param name="trackingCode">Unique tracking identifier of the package.</param>
        /// <returns>
        ///     Returns <see cref="IShipmentColiBuilder" /> to use as fluent interface.
        /// </returns>
        public abstract IShipmentColiBuilder SetTrackingCode(string trackingCode);

        /// <summary>
        ///     Method to set the weight of the whole parcel.
        /// </summary>
        /// <param name="weight">Weight of package.</param>
        /// <returns>
        ///     Returns <see cref="IShipmentColiBuilder" /> to use as fluent interface.
        /// </returns>
        public abstract IShipmentColiBuilder SetWeight(decimal weight);
    }
}
