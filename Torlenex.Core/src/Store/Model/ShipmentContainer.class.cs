/*
 * A list of product containers plus a settable ReplaceAll flag.
 */
using System.Collections.Generic;

namespace Torlenex.Core.Store.Model
{
    internal class ShipmentContainer : List<ProductContainer>, IShipmentContainer
    {
        public bool ReplaceAll { get; set; }
    }
}
