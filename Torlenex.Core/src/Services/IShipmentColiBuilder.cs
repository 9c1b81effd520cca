using System;
using Catel;

namespace Torlenex.Core.Services
{
    public interface IShipmentColiBuilder : IFluent
    {
        /// <summary>
        /// Adds content to the current package.
        /// Lot number ond Serial number depend of the product info and can be set to null.
        /// For ex:. TrackAndTrace for the product, lot number is needed, for trace is needed serial number.
        /// </summary>
        /// <param name="productNumber">Article number.</param>
        /// <param name="amountInPackage">The amount of the current product number in the package.</param>
        /// <returns>The current builder to enable a fluent interface implementation.</returns>
        IShipmentColiBuilder AddContent(string productNumber, decimal amountInPackage, Action<IColiContentBuilder> coliContentBuilder);

        /// <summary>
        /// Sets the weight in kg of the given package.
        /// </summary>
        /// <param name="weight">The decimal presentation of the weight in KG.</param>
        /// <returns>The current builder to enable a fluent interface implementation.</returns>
        IShipmentColiBuilder SetWeight(decimal weight);

        /// <summary>
        /// Sets the forwarder of the given package. This will override the given information of the order/delivery slip if given.
        /// </summary>
        /// <param name="forwarderCode">The forwarder code that should be used.</param>
        /// <returns>The current builder to enable a fluent interface implementation.</returns>
        IShipmentColiBuilder SetForwarder(string forwarderCode);

        /// <summary>
        /// Sets the forwarder type of the given package. This will override the given information of the order/delivery slip if given.
        /// </summary>
        /// <param name="forwarderServiceType">The forwarder service code that should be used.</param>
        /// <returns>The current builder to enable a fluent interface implementation.</returns>
        IShipmentColiBuilder SetForwarderServiceType(string forwarderServiceType);

        /// <summary>
        /// Sets the packagetype of the given package. This will override the given information of the order/deliveriy slip.
        /// </summary>
        /// <param name="packageType">The package code that should be used.</param>
        /// <returns>The current builder to enable a fluent interface implementation.</returns>
        IShipmentColiBuilder SetPackageType(string packageType);

        /// <summary>
        /// Sets the forwarderShippingReferencen of the given package. This will override the given information of the order/delivery slip if given.
        /// </summary>
        /// <param name="forwarderShippingReference">The package tracking number.</param>
        /// <returns>The current builder to enable a fluent interface implementation.</returns>
        IShipmentColiBuilder SetForwarderShippingReference(string forwarderShippingReference);

        /// <summary>
        /// Sets the tracking code of the given package.
        /// </summary>
        /// <param name="trackingCode">The trancking code that should be added.</param>
        /// <returns>The current builder to enable a fluent interface implementation.</returns>
        IShipmentColiBuilder SetTrackingCode(string trackingCode);

        /// <summary>
        /// Sets the additional information of the given package.
        /// </summary>
        /// <param name="additionalInformation">The additional information that should be added.</param>
        /// <returns>The current builder to enable a fluent interface implementation.</returns>
        IShipmentColiBuilder SetAdditionalInformation(string additionalInformation);
        /// <summary>
        /// Sets the comment of the given package.
        /// </summary>
        /// <param name="comment">The comment that should be added.</param>
        /// <returns>The current builder to enable a fluent interface implementation.</returns>
        IShipmentColiBuilder SetComment(string comment);

        /// <summary>
        /// Sets the create date of the given package.
        /// </summary>
        /// <param name="packDateTime">The packed date of the given package.</param>
        /// <returns>The current builder to enable a fluent interface implementation.</returns>
        IShipmentColiBuilder SetPackageCreateDate(DateTime packDateTime);

        /// <summary>
        /// Sets the packing time of the given package.
        /// </summary>
        /// <param name="packingTime">The packing time for the given package.</param>
        /// <returns>The current builder to enable a fluent interface implementation.</returns>
        IShipmentColiBuilder SetPackingTime(TimeSpan packingTime);

        /// <summary>
        /// Sets the shipment date of the given package.
        /// </summary>
        /// <param name="shipedDate">The shipped date.</param>
        /// <returns>The current builder to enable a fluent interface implementation.</returns>
        IShipmentColiBuilder SetShipedDate(DateTime shipedDate);

        /// <summary>
        /// Passing true, the default, ignores an error raised when a product does not match the
        /// package. Calling with false keeps the check in place.
        /// </summary>
        IShipmentColiBuilder SetIgnoreProductPackageMismatchError(bool ignore = true);
    }
}
