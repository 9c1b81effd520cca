#region Imports

using System;
using System.Linq;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Shipment;

#endregion Imports

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Defines the function of a service provided to work with JTL database and properties.
    /// Any instance of this interface is expected to already have an active connection to the database it worked with.
    /// </summary>
    public interface IShipmentService : IBaseService
    {
        /// <summary>
        /// Gets all delivery notes that are contained in the connected wawi.
        /// </summary>
        IQueryable<ILieferschein> DeliverSlips { get; }

        /// <summary>
        /// Gets all delivery note items that are contained in the connected wawi.
        /// </summary>
        IQueryable<ILieferscheinPos> DeliverySlipPositions { get; }

        /// <summary>
        /// Gets all shipping items that are contained in the connected wawi.
        /// </summary>
        IQueryable<IVersand> ShipmentPackages { get; }

        /// <summary>
        /// Gets all shipment package items that are contained in the connected wawi.
        /// </summary>
        IQueryable<IShipmentPos> ShipmentPackagePositions { get; }

        /// <summary>
        /// Gets the delivery notes associated with a specific parcel number.
        /// </summary>
        /// <param name="packetId">The ID of the parcel number.</param>
        /// <returns>The delivery notes found.</returns>
        IQueryable<ILieferschein> GetDeliverySlips(int packetId);

        /// <summary>
        /// Gets the delivery notes associated with a specific delivery number.
        /// </summary>
        /// <param name="trackingId">The delivery number</param>
        /// <returns>The delivery notes found.</returns>
        IQueryable<ILieferschein> GetDeliverySlips(string trackingId);

        /// <summary>
        /// Gets the items in the related deliveries.
        /// </summary>
        /// <param name="deliverySlipId">The ID of the delivery note.</param>
        /// <returns>The items found.</returns>
        IQueryable<IArtikel> GetDeliveriedProducts(int deliverySlipId);

        /// <summary>
        /// Gets the items in the associated shipments.
        /// </summary>
        /// <param name="packetId">The ID of the parcel number.</param>
        /// <returns>The items found.</returns>
        IQueryable<IArtikel> GetDeliveriedProductFromPacket(int packetId);
        
        /// <summary>
        /// Adds a new package to support parcel management.
        /// </summary>
        /// <param name="deliverySlipId">The ID of the delivery note to be associated with the parcel.</param>
        /// <param name="shipmentMethodId">The ID of the shipping method for further processing with the carrier.</param>
        /// <param name="trackingId">Tracking number of the package.</param>
        /// <param name="sendDate">Since 1.0.8: The shipping date of the package.</param>
        /// <param name="hinweis">Since 1.0.8: The note just for the package itself.</param>
        /// <param name="gewicht">Since 1.0.8: The weight of the package.</param>
        /// <returns>The added item.</returns>
        IVersand AddPacket(int deliverySlipId, int? shipmentMethodId = null, string trackingId = null,
            DateTime? sendDate = null, string hinweis = null, decimal? gewicht = null);
        
        /// <summary>
        /// Updates a package.
        /// </summary>
        /// <param name="packet">The package to update in the system.</param>
        /// <returns>The id of the updated package.</returns>
        int UpdatePacket(IVersand packet);
        
        /// <summary>
        /// Deletes a pack with a specific ID.
        /// </summary>
        /// <param name="packetId">ID of the item to delete.</param>
        /// <returns>True if the operation was successful; Otherwise, False.</returns>
        bool DeletePacket(int packetId);

    }
}
