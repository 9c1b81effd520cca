/*
 * Collects shipment method settings as optional values, where paired alternatives exclude each
 * other. Choosing the method by ID clears the name and vice versa, and a fixed tax clears the tax
 * algorithm and vice versa. A decimal gross price clears the MoneyItem price and vice versa. After
 * any of these setters runs, the other member of its pair is NoValue, while Description and
 * Discount stay independent.
 */
using System;
using Torlenex.Core.Store.Model;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Builder.Impl
{
    internal class ShipmentMethodInfoBuilder : IShipmentMethodInfoBuilder, IShipmentMethodInfoEntry
    {
        public May<int> MethodId { get; private set; }
        public May<string> MethodName { get; private set; }
        public May<string> Description { get; private set; }
        public May<decimal> FixedTax { get; private set; }
        public May<decimal> SalesPriceGross { get; private set; }
        public May<decimal> Discount { get; private set; }
        public May<TaxAlgorithm> TaxAlgorithm { get; private set; }
        public May<MoneyItem> SalesPrice { get; private set; }

        IShipmentMethodInfoBuilder IShipmentMethodInfoBuilder.SetDescription(string description)
        {
            Description = description;
            return this;
        }
        IShipmentMethodInfoBuilder IShipmentMethodInfoBuilder.SetDiscount(decimal discount)
        {
            Discount = discount;
            return this;
        }
        /// <summary>
        /// Example: SetTaxAlgorithm(a) followed by SetFixedTax(19) leaves FixedTax at 19 and
        /// TaxAlgorithm at NoValue.
        /// </summary>
        IShipmentMethodInfoBuilder IShipmentMethodInfoBuilder.SetFixedTax(decimal tax)
        {
            FixedTax = tax;
            TaxAlgorithm = May<TaxAlgorithm>.NoValue;
            return this;
        }
        IShipmentMethodInfoBuilder IShipmentMethodInfoBuilder.SetSalesPriceGross(decimal salesPriceGross)
        {
            SalesPriceGross = salesPriceGross;
            SalesPrice = May<MoneyItem>.NoValue;
            return this;
        }
        /// <summary>
        /// This overload writes SalesPrice, not SalesPriceGross, and clears the decimal gross
        /// price.
        /// </summary>
        IShipmentMethodInfoBuilder IShipmentMethodInfoBuilder.SetSalesPriceGross(MoneyItem salesPrice)
        {
            SalesPrice = salesPrice;
            SalesPriceGross = May<decimal>.NoValue;
            return this;
        }
        IShipmentMethodInfoBuilder IShipmentMethodInfoBuilder.SetShipmentMethod(int methodId)
        {
            MethodId = methodId;
            MethodName = May<string>.NoValue;
            return this;
        }
        IShipmentMethodInfoBuilder IShipmentMethodInfoBuilder.SetShipmentMethod(string methodName)
        {
            MethodId = May<int>.NoValue;
            MethodName = methodName;
            return this;
        }
        IShipmentMethodInfoBuilder IShipmentMethodInfoBuilder.SetTaxAlgorithm(TaxAlgorithm taxAlgorithm)
        {
            FixedTax = May<decimal>.NoValue;
            TaxAlgorithm = taxAlgorithm;
            return this;
        }

        /// <summary>
        /// A fresh Guid per instance, distinguishing builder objects from one another.
        /// </summary>
        public Guid BuilderId { get; } = Guid.NewGuid();

        public ShipmentMethodInfoBuilder()
        {
        }
    }
}
