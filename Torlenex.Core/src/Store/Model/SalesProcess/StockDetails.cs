/*
 * Combinable byte flags that choose stock sources, for example 3 means warehouse plus warehouse
 * place.
 */
using System;

namespace Torlenex.Core.Store.Model.SalesProcess
{
    [Flags]
    public enum StockDetails
        : byte
    {
        WarehouseStock = 1,
        WarehousePlaceStock = 2,
        SupplierStock = 4
    }
}
