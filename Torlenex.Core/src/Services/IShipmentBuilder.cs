using System;
using Catel;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Each call adds packages for one order or one delivery slip.
    /// </summary>
    public interface IShipmentBuilder : IFluent
    {
        /// <summary>
        /// Import for ASP-Script.
        /// Sets the given packageInformationAction for the order with the given reference number.
        /// If it was a multistage confirmation "PartialShipment" is set to true.
        /// </summary>
        /// <param name="orderReference">The reference number of the order.</param>
        /// <param name="shipmentColiBuilder">The package information builder.</param>
        /// <returns>The current builder to enable a fluent interface implementation.</returns>
        IShipmentBuilder AddColliByOrder(string orderReference, Action<IShipmentColiBuilder> shipmentColiBuilder);

        /// <summary>
        /// Import for ASP-Script.
        /// Sets the given packageInformationAction for the delivery slip with the given delivery slip number.
        /// If it was a multistage confirmation "PartialShipment" is set to true.
        /// </summary>
        /// <param name="deliverSlipNumber">The delivery slip number.</param>
        /// <param name="shipmentColiBuilder">The package information builder.</param>
        /// <returns>The current builder to enable a fluent interface implementation.</returns>
        IShipmentBuilder AddColliByDeliverySlip(string deliverSlipNumber, Action<IShipmentColiBuilder> shipmentColiBuilder);
    }
}
