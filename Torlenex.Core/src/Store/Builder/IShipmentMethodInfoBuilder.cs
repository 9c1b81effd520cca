/*
 * Declares the builder for a sales process shipping method, used through SetShipment. The method
 * is picked by id or by name, and the gross sales price is given either as a plain decimal or as a
 * MoneyItem.
 */
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Store.Builder
{
    public interface IShipmentMethodInfoBuilder : IFluentBuilderInterface
    {
        IShipmentMethodInfoBuilder SetShipmentMethod(int methodId);

        IShipmentMethodInfoBuilder SetShipmentMethod(string methodName);

        IShipmentMethodInfoBuilder SetDescription(string description);

        IShipmentMethodInfoBuilder SetFixedTax(decimal tax);

        IShipmentMethodInfoBuilder SetTaxAlgorithm(TaxAlgorithm taxAlgorithm);

        IShipmentMethodInfoBuilder SetSalesPriceGross(decimal salesPriceGross);

        IShipmentMethodInfoBuilder SetDiscount(decimal discount);

        IShipmentMethodInfoBuilder SetSalesPriceGross(MoneyItem salesPrice);
    }
}
