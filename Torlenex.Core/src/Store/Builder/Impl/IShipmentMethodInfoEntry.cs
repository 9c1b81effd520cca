/*
 * Read side of the shipment method builder: each settable value is held as a May<T>, and the
 * decimal gross price and the MoneyItem price are kept as separate fields.
 */
using Torlenex.Core.Store.Model;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Builder.Impl
{
    public interface IShipmentMethodInfoEntry
    {
        May<string> Description { get; }

        May<decimal> Discount { get; }

        May<decimal> FixedTax { get; }

        May<int> MethodId { get; }

        May<string> MethodName { get; }

        May<MoneyItem> SalesPrice { get; }

        May<decimal> SalesPriceGross { get; }

        May<TaxAlgorithm> TaxAlgorithm { get; }
    }
}
