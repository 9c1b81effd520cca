/*
 * A mutable value type that bundles an optional name, size, GTIN and UPC with an ItemActionMode.
 * Each copy is independent.
 */
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model
{
    public struct ProductContainer
    {
        public May<string> Name { get; set; }
        public May<decimal> Size { get; set; }
        public May<string> Gtin { get; set; }
        public May<string> Upc { get; set; }
        public ItemActionMode Mode { get; set; }
    }
}
