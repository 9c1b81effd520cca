using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Builder object to create a <see cref="IShipmentResult"/> object using a fluent API.
    /// </summary>
    public abstract class ShipmentBuilderBase : IShipmentBuilder
    {
        /// <summary>
        ///     Method to create a  Shipping Information for an existing package.
        /// </summary>
        /// <param name="deliverSlipNumber">Delivery slip number of the existing package.</param>
        /// <param name="shipmentColiBuilder">Action to configure package.</param>
        /// <returns>
        ///     Returns <see cref="IShipmentBuilder" /> to use as fluent interface.
        /// </returns>
        public abstract IShipmentBuilder AddColliByDeliverySlip(string deliverSlipNumber, 
            System.Action<IShipmentColiBuilder> shipmentColiBuilder);

        /// <summary>
        ///     Method to create a  Shipping Information for an existing package.
        /// </summary>
        /// <param name="orderReference">Order number or number of the existing package.</param>
        /// <param name="shipmentColiBuilder">Action to configure package.</param>
        /// <returns>
        ///     Returns <see cref="IShipmentBuilder" /> to use as fluent interface.
        /// </returns>
        public abstract IShipmentBuilder AddColliByOrder(string orderReference, 
            System.Action<IShipmentColiBuilder> shipmentColiBuilder);
    }
}
