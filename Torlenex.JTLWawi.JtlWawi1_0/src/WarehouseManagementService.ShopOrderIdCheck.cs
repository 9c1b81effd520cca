/*
 * Adds a shop-order check to the service: an order id is valid when it equals the online-order id
 * stored on some order.
 */
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using JetBrains.Annotations;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <seealso cref="EfBaseWareHouseManagementService&lt;Storage.JtlWawiDbContext&gt;" />
    /// <seealso cref="IWareHouseManagementService" />
    /// <seealso cref="IWareHouseManagementRearrangementService" />
    internal partial class WarehouseManagementService : EfBaseWareHouseManagementService<Storage.JtlWawiDbContext, WarehouseManagementService>, IWareHouseManagementRearrangementService, IWareHouseManagementAsyncService
    {
        #region Overrides of EfBaseWareHouseManagementService<JtlWawiDbContext>

        /// <inheritdoc />
        protected bool IsValidShopOrderId(int orderId)
        {
            // HasValue excludes orders without an online-order id, so only stored shop ids can
            // match. Any runs as a single existence query in the database.
            return Context.Orders.Any(x => x.InetBestellungId.HasValue && x.InetBestellungId == orderId);
        }

        #endregion
    }
}
