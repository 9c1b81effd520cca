using System;
using System.Data;
using System.Globalization;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.ScSoftCarrierSource.Sessions
{
    /// <summary>
    /// Defines various help method for session classes in this plugin.
    /// </summary>
    internal static class SessionHelper
    {
        /// <summary>
        /// Extracts all stock related information from the specified data row, and stores the retrieved values in supplier product.
        /// Dependent on stock, the delivery time will be calculated regarding next delivery date.
        /// </summary>
        /// <param name="supplierProduct">Object to which the processed values will be applied.</param>
        /// <param name="row">Data source row, where stock is queried from.</param>
        /// <param name="defaultTimeToDelivery">If available, specifies the default time to delivery in days for products with sufficient stock.</param>
        /// <param name="defaultTimeToDeliveryFromSupplier">If available, specifies whether the default time to delivery was applied by the supplier or not.</param>
        public static void ProcessStock(
            MinimalSupplierProduct supplierProduct,
            DataRow row,
            int defaultTimeToDelivery,
            bool defaultTimeToDeliveryFromSupplier)
        {
            // Without a stock row the product keeps its previous stock and delivery time.
            if (row == null)
                return;
            var supplierStock = row.GetValue<decimal>("Stock");
            var nextDate = row.GetValue<DateTime?>("NextDate");
            supplierProduct.SupplierStock = supplierStock.ElseDefault();
            // The next date only sets the delivery time for an out-of-stock item; otherwise the
            // supplier defaults apply.
            if (nextDate.HasValue && supplierProduct.SupplierStock.ElseDefault() == 0)
            {
                // The unwrapped date is itself nullable; if it is empty, the defaults apply.
                var nextDeliveryDate = nextDate.ForceGetValue();
                if (nextDeliveryDate.HasValue)
                {
                    // Whole days are counted, so a next date 3 days and 12 hours after today gives
                    // 3; a past date gives a negative value.
                    supplierProduct.TimeToDelivery = (nextDeliveryDate.Value - DateTime.Today).Days;
                    supplierProduct.TimeToDeliveryFromSupplier = false;
                    return;
                }
            }

            supplierProduct.TimeToDelivery = defaultTimeToDelivery;
            supplierProduct.TimeToDeliveryFromSupplier = defaultTimeToDeliveryFromSupplier;
        }

        /// <summary>
        /// Extracts all price related information from the specified datarow, and stores the retrieved values in Sales- and SupplierProduct.
        /// To process the very own price structure, the specified price generator object will be used.
        /// </summary>
        /// <param name="salesProduct">Sales product whose price data will be filled.</param>
        /// <param name="supplierProduct">Supplier product whose price data will be filled..</param>
        /// <param name="priceRow">Source data row, where price is queried from.</param>
        /// <param name="priceGenerator">Object used to contruct enduser prices by the suppliers price and return it as price object.</param>
        public static void ProcessPrices(
            SalesProduct salesProduct,
            MinimalSupplierProduct supplierProduct,
            DataRow priceRow,
            IPriceGeneratorService priceGenerator)
        {
            // Without a price row neither product's prices or minimum quantity change.
            if (priceRow == null)
                return;

            // Process price 1
            if (FetchPrice(priceRow, 1, out var price, out var stock))
            {
                // Calculate enduser price and store in price structure of the product variants...
                var enduserPrice = priceGenerator.CreatePrice(price);
                // Tier 1 is always the base price at volume 0, whatever its Stock1 value.
                var priceType = PriceType.GetVolumeRelatedPurchasePrice(0);
                // Existing prices are never overwritten; the sales product may be null and is then
                // skipped.
                if (salesProduct != null && !salesProduct.PriceContainer.ContainsKey(priceType))
                    salesProduct.PriceContainer.Add(priceType, enduserPrice);
                if (!supplierProduct.PriceContainer.ContainsKey(priceType))
                    supplierProduct.PriceContainer.Add(priceType, enduserPrice);
                // Stock1 is the minimum order quantity, rounded up, e.g. 2.5 gives 3. A missing
                // Stock1 reads as 1 and leaves the minimum unchanged.
                if (stock > 1)
                    supplierProduct.MinimumPurchasing = System.Convert.ToInt32(Math.Ceiling(stock));
            }

            // Process price 2-6 , Prices are only available if applied...
            for (var p = 2; p < 7; p++)
            {
                if (!FetchPrice(priceRow, p, out price, out stock))
                    continue;
                // Non-positive volumes are skipped so no tier takes the base key 0.
                if (stock <= 0)
                    continue;
                // Construct
                var priceType = PriceType.GetVolumeRelatedPurchasePrice(stock);
                // If two tiers share a volume, the earlier one wins.
                if (!supplierProduct.PriceContainer.ContainsKey(priceType))
                    supplierProduct.PriceContainer.Add(priceType, priceGenerator.CreatePrice(price));
            }
        }

        /// <summary>
        /// Fetches the desired value form the specified datarow.
        /// </summary>
        /// <typeparam name="T">Value type to fetch.</typeparam>
        /// <param name="row">Datarow instance.</param>
        /// <param name="field">Column, whose value to fetch.</param>
        /// <returns>Null-value, if column value is database null, or the desired value.</returns>
        public static May<T> GetValue<T>(this DataRow row, string field)
        {
            // IsNull throws for an unknown column; the cast is an unboxing, so a column of another
            // type, e.g. double read as decimal, throws.
            if (row.IsNull(field))
                return May<T>.NoValue;
            return new May<T>((T)row[field]);
        }

        /// <summary>
        /// Fetches a price, a stock value and checks it. 
        /// </summary>
        /// <param name="row">Table row to search for price and stock values.</param>
        /// <param name="priceNumber">Price number to search for.</param>
        /// <param name="price">Price to scan for.</param>
        /// <param name="stock">Stock to scan for.</param>
        /// <returns>True, if stock is equal or greater than specified value, otherwise false.</returns>
        public static bool FetchPrice(this DataRow row, int priceNumber, out decimal price, out decimal stock)
        {
            price = 0;
            stock = 0;

            if (row == null)
                return false;

            // Tiers run from 1 to 6; this check sits outside the try, so a bad number is thrown
            // rather than turned into false.
            if (priceNumber <= 0 || priceNumber > 6)
                throw new ArgumentOutOfRangeException(nameof(priceNumber));

            // A missing column or a value of another type makes the tier count as absent instead
            // of failing the whole row.
            try
            {
                var priceField = string.Format(CultureInfo.InvariantCulture, "Price{0}", priceNumber);
                var stockField = string.Format(CultureInfo.InvariantCulture, "Stock{0}", priceNumber);
                var priceValue = row.GetValue<decimal>(priceField);
                var stockValue = row.GetValue<decimal>(stockField);
                // Tier 1 needs only a price; tiers 2 to 6 need both price and quantity.
                if (priceValue.HasValue && (priceNumber == 1 || stockValue.HasValue))
                {
                    // store price and stock...
                    price = priceValue.ForceGetValue();
                    stock = stockValue.Else(1);
                    return true;
                }
            }
            catch (Exception)
            {
                 // ignored
            }

            return false;
        }
    }
}
