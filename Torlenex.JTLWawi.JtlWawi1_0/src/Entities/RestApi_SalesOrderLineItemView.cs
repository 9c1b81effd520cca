/*
 * Flat entity for one sales order line: order and item keys, name, SKU, a byte type code,
 * quantities, unit, prices, discount, tax rate and a notice, with no navigation properties.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RestApi_SalesOrderLineItemView : EfBaseEntity
    {
        public int SalesOrderLineItemId { get; set; }   // SalesOrderLineItemId

        public int SalesOrderId { get; set; }   // SalesOrderId

        public int? ItemId { get; set; }   // ItemId

        public string Name { get; set; }   // Name

        public string Sku { get; set; }   // Sku

        /// <summary>
        /// Type is a byte with no enum attached here, so its values are not fixed by this class.
        /// </summary>
        public byte Type { get; set; }   // Type

        public decimal Quantity { get; set; }   // Quantity

        /// <summary>
        /// QuantityDelivered and QuantityReturned are nullable while Quantity is not, so an unset
        /// delivered or returned amount reads null rather than 0.
        /// </summary>
        public decimal? QuantityDelivered { get; set; }   // QuantityDelivered

        public string SalesUnit { get; set; }   // SalesUnit

        /// <summary>
        /// SalesPriceNet is non-nullable and SalesPriceGross is nullable; nothing here derives
        /// gross from net and TaxRate, so each holds what was assigned.
        /// </summary>
        public decimal SalesPriceNet { get; set; }   // SalesPriceNet

        public decimal? SalesPriceGross { get; set; }   // SalesPriceGross

        public decimal Discount { get; set; }   // Discount

        public decimal PurchasePriceNet { get; set; }   // PurchasePriceNet

        public decimal TaxRate { get; set; }   // TaxRate

        public string Notice { get; set; }   // Notice

        public decimal? QuantityReturned { get; set; }   // QuantityReturned

    }

}
