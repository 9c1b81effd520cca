#region Imports

using System.Collections.Generic;
using Torlenex.JTLWawi.Modell;

#endregion Imports

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Defines the function of a service provided to work with JTL database and properties.
    /// Any instance of this interface is expected to already have an active connection to the database it worked with.
    /// </summary>
    public interface ISupplierService : IBaseService
    {
        /// <summary>
        /// Returns all suppliers that are contained in the connected wawi
        /// </summary>
        IEnumerable<ILieferant> ActiveSuppliers { get; }

        /// <summary>
        /// Gets all inactive suppliers.
        /// </summary>
        IEnumerable<ILieferant> InActiveSuppliers { get; }
        
        /// <summary>
        /// Gets all suppliers.
        /// </summary>
        IEnumerable<ILieferant> Suppliers { get; }

        /// <summary>
        /// Gets all supplier orders.
        /// </summary>
        IEnumerable<ILieferantenBestellung> SupplierOrders { get; }

        /// <summary>
        /// Gets all open supplier orders.
        /// </summary>
        IEnumerable<ILieferantenBestellung> OpenSupplierOrders { get; }

        /// <summary>
        /// Gets all unlocked supplier orders.
        /// </summary>
        IEnumerable<ILieferantenBestellung> UnlockedSupplierOrders { get; }

        /// <summary>
        /// Gets all unlocked supplier orders.
        /// </summary>
        IEnumerable<ILieferantenBestellung> InProgressSupplierOrders { get; }

        /// <summary>
        /// Gets all partial delivered supplier orders.
        /// </summary>
        IEnumerable<ILieferantenBestellung> PartialDeliveredSupplierOrders { get; }

        /// <summary>
        /// Gets all deliveried supplier orders.
        /// </summary>
        IEnumerable<ILieferantenBestellung> DeliveredSupplierOrders { get; }

        /// <summary>
        /// Gets only dropshipping purchase orders.
        /// </summary>
        IEnumerable<ILieferantenBestellung> QuoteRequests { get; }

        /// <summary>
        /// Gets only dropshipping purchase orders.
        /// </summary>
        IEnumerable<ILieferantenBestellung> DropshippingOpenSupplierOrders { get; }

        /// <summary>
        /// Gets only dropshipping purchase orders.
        /// </summary>
        IEnumerable<ILieferantenBestellung> DropshippingSendSupplierOrders { get; }

        /// <summary>
        /// Gets only dropshipping purchase orders.
        /// </summary>
        IEnumerable<ILieferantenBestellung> DropshippingDeliveredSupplierOrders { get; }

        /// <summary>
        /// Add or update an item of type <see cref="ILieferant"/> to the target system.
        /// </summary>
        /// <param name="supplier">The item to add/update to the system.</param>
        /// <returns>The id of the added item.</returns>
        int AddOrUpdateSupplier(ILieferant supplier);

        /// <summary>
        /// Add or update an item of type <see cref="ILieferantenBestellung"/> to the target system.
        /// </summary>
        /// <param name="supplierOrder">The supplier order to add/update to the system.</param>
        /// <returns>The id of the added item.</returns>
        int AddOrUpdateSupplierOrder(ILieferantenBestellung supplierOrder);

        /// <summary>
        /// Add or update an item of type <see cref="ILieferantenBestellungsPos"/> to the target system.
        /// </summary>
        /// <param name="supplierOrderPos">The supplier order position to add/update to the system.</param>
        /// <returns>The id of the added item.</returns>
        int AddOrUpdateSupplierOrderPos(ILieferantenBestellungsPos supplierOrderPos);
    }
}
