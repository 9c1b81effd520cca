/*
 * Maps a VeloConnect item detail onto a supplier product. CreateSupplierArticle gets a new product
 * from the service and hands it to ChangeSupplierArticle, which fills in stock, identifiers, name,
 * EAN, prices, minimum purchase and interval, then calls CalculateStock. CalculateStock acts only
 * when the detail gave no stock quantity: it picks a default stock from the availability code. For
 * expected-delivery and not-available codes it passes to CalculateDeliveryTime, which can turn an
 * expected delivery date into days. ParseDescription supplies the product name from the item's
 * description text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Catel.IoC;
using Torlenex.Core.Model;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.UniversalBusinessLanguage;
using Torlenex.UniversalBusinessLanguage.Common;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;
using Torlenex.Utils;
using Value = Torlenex.Utils.Value;
using Torlenex.Veloconnect.Model.Order1_1;
using ItemType = Torlenex.Veloconnect.Model.AggregateComponents.ItemType;

namespace Torlenex.Projects.ScVeloConnectSource.Services
{
    internal static class VeloConnectHelpers
    {
        /// <summary>
        /// Splits the description into a name (the first non-blank line) and a description (all
        /// later non-blank lines). Both come out null when the item, its description or the text is
        /// missing or blank.
        /// </summary>
        public static void ParseDescription(ItemType itemType, out string name, out string description)
        {
            var rawData = itemType?.Description?.Value;
            if (string.IsNullOrWhiteSpace(rawData))
            {
                name = null;
                description = null;
                return;
            }

            // CR and LF are split separately, so a "\r\n" pair leaves an empty entry; the filter
            // drops it along with blank lines. For example, "A\r\n\r\nB\nC" gives the lines A, B
            // and C.
            var lines = rawData!.Split(new[] { '\r', '\n' }).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
            if (lines.Length == 1)
            {
                name = lines.Single();
                // A name longer than 255 characters is cut to its first 250 plus " ...", which
                // gives 254 characters.
                if (name.Length > 255)
                {
                    name = name.Substring(0, 250) + " ...";
                }
                description = null;
            }
            else
            {
                name = lines.First();
                if (name.Length > 255)
                {
                    name = name.Substring(0, 250) + " ...";
                }
                // Each later line is written with AppendLine, so the description ends with a
                // newline. For example, lines A, B, C give the name "A" and the description "B" +
                // newline + "C" + newline.
                var stringBuilder = new StringBuilder();
                foreach (var line in lines.Skip(1))
                {
                    stringBuilder.AppendLine(line);
                }

                description = stringBuilder.ToString();
            }
        }

        /// <summary>
        /// Create a vendor article based on VeloConnect details
        /// </summary>
        public static SupplierProduct CreateSupplierArticle(this SourceBaseService service, ItemDetail detail, bool recommendedRetailPriceNet, ICalculationService calculationService, int supplierNumber, string supplierName, IAvailabilityRepository availabilityRepository)
        {
         return ChangeSupplierArticle(service, detail, recommendedRetailPriceNet, service.CreateSupplierProduct(), calculationService, supplierNumber, supplierName, availabilityRepository);
        }

        /// <summary>
        /// Fill a vendor article based on VeloConnect details
        /// </summary>
        /// <param name="service"></param>
        /// <param name="detail"></param>
        /// <param name="supplierProduct"></param>
        /// <returns>The filled article, or null if the detail has no seller's item id.</returns>
        public static SupplierProduct ChangeSupplierArticle(this SourceBaseService service, ItemDetail detail, bool recommendedRetailPriceNet, SupplierProduct supplierProduct, ICalculationService calculationService, int supplierNumber, string supplierName, IAvailabilityRepository availabilityRepository)
        {
            var supplierStock = detail.Availability?.AvailableQuantity?.Value;
            // A missing quantity becomes NoValue, and CalculateStock at the end then fills the
            // stock from the availability code.
            supplierProduct.SupplierStock = supplierStock.HasValue ? supplierStock.GetValueOrDefault() : Value.May<decimal>.NoValue;

            // The stock above has already been written to the passed product before this early
            // null return.
            if (detail.Item.SellersItemIdentification?.Id.Value == null)
            {
                return null;
            }

            supplierProduct.ProductIdentifier.SupplierProductNumber =
                detail.Item.SellersItemIdentification?.Id.Value;

            supplierProduct.ProductIdentifier.Manufactor =
                detail.Item.ManufacturersItemIdentification?.IssuerParty?.PartyName?.FirstOrDefault()?.Value;
            supplierProduct.ProductIdentifier.ManufactorProductNumber = detail.Item.ManufacturersItemIdentification?.Id
                ?.Value;

            supplierProduct.ProductIdentifier.SupplierId = supplierNumber;
            // With an empty name, any supplier name already on the product is kept.
            if (!string.IsNullOrEmpty(supplierName))
            {
                supplierProduct.ProductIdentifier.Supplier = supplierName;
            }
            supplierProduct.TaxRate = service.Supplier.TaxOfVendor;

            ParseDescription(detail.Item, out var name, out var description);
            supplierProduct.SupplierProductName = name;

            var ean = detail.Item?.StandardItemIdentification?.Id?.Value;
            var schemeId = detail.Item?.StandardItemIdentification?.Id?.IdentificationSchemeId;
            // The standard id is taken as an EAN only when its scheme id contains "ean" or "gtin"
            // in any letter case, for example "GTIN". Otherwise Ean is left untouched.
            if (schemeId?.ToLower().Contains("ean") == true ||
                schemeId?.ToLower().Contains("gtin") == true)
            {
                supplierProduct.ProductIdentifier.Ean = ean;
            }
            // Price


            // Preis
            // Get the lowest quantity category
            var purchasePrice = detail.Item?.BasePrice?.OrderBy(x => x.BaseQuantity?.Value ?? decimal.Zero)
            .FirstOrDefault()?.PriceAmount?.Value;
            // Set Purchase Price if found
            if (purchasePrice.HasValue)
            {
                // The entry chosen above is the base price with the smallest BaseQuantity, and a
                // missing quantity sorts as zero. For example, entries for quantities 10 and 1
                // yield the price for 1. Its amount is taken as net.
                supplierProduct.PurchasePrice = PriceEntry.Parse(purchasePrice.Value, PricePurity.Net);
            }


            // The price generator is resolved from the service's dependency resolver on each call.
            IPriceGeneratorService priceService = service.GetDependencyResolver().Resolve<IPriceGeneratorService>();

            var priceAmount = detail.Item?.RecommendedRetailPrice?.PriceAmount?.Value;
            if (priceAmount.HasValue)
            {
                // The flag decides whether the amount is read as net or gross. The price is stored
                // as gross in either case.
                var moneyItem = priceService.CreatePrice(priceAmount.Value,
                    (recommendedRetailPriceNet ? PricePurity.Net : PricePurity.Gross));

                supplierProduct.PriceContainer[PriceType.RecommdedRetailPrice] =
                    moneyItem.ChangePurity(PricePurity.Gross);
            }
            else
            {
                // Setting NoValue explicitly means a reused product does not keep an earlier
                // recommended retail price.
                supplierProduct.PriceContainer[PriceType.RecommdedRetailPrice] = Value.May<MoneyItem>.NoValue;
            }


            // Mindestabnahme
            // Get the lowest quantity category
            var basePrice = detail.Item?.BasePrice?.OrderBy(x => x.BaseQuantity?.Value ?? decimal.Zero)
            .FirstOrDefault();
            // If the lowest-quantity entry has no minimum quantity, MinimumPurchasing keeps its
            // previous value.
            if (basePrice?.MinimumQuantity?.Value != null)
            {
                // Convert.ToInt32 rounds a decimal to the nearest integer, with ties going to the
                // even value, so 2.5 becomes 2 and 3.5 becomes 4.
                supplierProduct.MinimumPurchasing =
                    Convert.ToInt32(detail.Item?.BasePrice?.OrderBy(x => x.BaseQuantity?.Value)
            .FirstOrDefault()?.MinimumQuantity?.Value);
            }

            // Abnahmeintervall
            // Get the lowest quantity category
            var intervalBasePrice = detail.Item?.BasePrice?.OrderBy(x => x.BaseQuantity?.Value ?? decimal.Zero).FirstOrDefault();
            // The purchase interval comes from MinimumAmount of the lowest-quantity entry and uses
            // the same rounding. It stays unchanged when that amount is missing.
            if (intervalBasePrice?.MinimumAmount?.Value != null)
            {
                supplierProduct.FlushIntervall = Convert.ToInt32(detail.Item?.BasePrice
                    ?.OrderBy(x => x.BaseQuantity?.Value).FirstOrDefault()?.MinimumAmount?.Value);
            }

            // This runs last because it relies on whether SupplierStock was set at the top of the
            // method.
            CalculateStock(availabilityRepository, service.Supplier, detail, supplierProduct);
            return supplierProduct;
        }

        /// <summary>
        /// Calculates the stock of an article and set it. If it is already set, return
        /// </summary>
        /// <param name="availabilityRepository">The availability repository.</param>
        /// <param name="supplier">The supplier.</param>
        /// <param name="detail">The detail.</param>
        /// <param name="vendorArticle">The vendor article.</param>
        public static void CalculateStock(this IAvailabilityRepository availabilityRepository, SupplierModel supplier, ItemDetail detail, SupplierProduct vendorArticle)
        {
            // A stock that is already set, for example from AvailableQuantity, leaves both stock
            // and delivery times as they are.
            if (vendorArticle.SupplierStock.HasValue)
            {
                return;
            }

            // A missing availability or code is treated as not available.
            var code = (detail.Availability?.Code) ?? AvailabilityCodeType.NotAvailable;
            switch (code)
            {
                // Available and partially available goods use the supplier's default delivery
                // settings. Expected and unavailable goods get their times from
                // CalculateDeliveryTime.
                case AvailabilityCodeType.Available:
                    vendorArticle.SupplierStock = availabilityRepository.GetPossibleDefaultStock(Statics.Available, supplier);
                    vendorArticle.TimeToDeliveryFromSupplier = supplier.DeliveryTimeFromSupplier;
                    vendorArticle.TimeToDelivery = supplier.DefaultDeliveryTime;
                    break;
                case AvailabilityCodeType.PartiallyAvailable:
                    vendorArticle.SupplierStock = availabilityRepository.GetPossibleDefaultStock(Statics.PartiallyAvailable, supplier);
                    vendorArticle.TimeToDeliveryFromSupplier = supplier.DeliveryTimeFromSupplier;
                    vendorArticle.TimeToDelivery = supplier.DefaultDeliveryTime;
                    break;
                case AvailabilityCodeType.ExpectingDelivery:
                    vendorArticle.SupplierStock = availabilityRepository.GetPossibleDefaultStock(Statics.ExpectedDelivery, supplier);
                    CalculateDeliveryTime(supplier, detail, vendorArticle);
                    break;
                case AvailabilityCodeType.NotAvailable:
                    vendorArticle.SupplierStock = availabilityRepository.GetPossibleDefaultStock(Statics.OutOfStock, supplier);
                    CalculateDeliveryTime(supplier, detail, vendorArticle);
                    break;
                default:
                    // Any code value not listed above throws.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Sets delivery time from the expected delivery date when the supplier enables that and
        /// the date lies in the future. In every other case it uses the supplier defaults.
        /// </summary>
        private static void CalculateDeliveryTime(SupplierModel supplier, ItemDetail detail, MinimalSupplierProduct vendorArticle)
        {

            if (supplier.CalculateExpectedDeliveryDate)
            {
                if (detail.Availability?.ExpectedDeliveryDate != null)
                {
                    // Today's date has no time part, so a date that includes a time gives
                    // fractional days. For example, an expected date two days ahead at noon gives
                    // 2.5 days, which rounds up to 3.
                    var diff = detail.Availability.ExpectedDeliveryDate.Value - DateTime.Today;
                    if (diff > TimeSpan.Zero)
                    {
                        // TimeToDeliveryFromSupplier is set to false while the computed day count
                        // goes into TimeToDelivery.
                        vendorArticle.TimeToDeliveryFromSupplier = false;
                        vendorArticle.TimeToDelivery = Convert.ToInt32(Math.Ceiling(diff.TotalDays));
                    }
                    else
                    {
                        // An expected date of today or earlier falls back to the supplier
                        // defaults.
                        vendorArticle.TimeToDeliveryFromSupplier = supplier.DeliveryTimeFromSupplier;
                        vendorArticle.TimeToDelivery = supplier.DefaultDeliveryTime;
                    }
                }
                else
                {
                    // Without an expected date, the supplier defaults apply.
                    vendorArticle.TimeToDeliveryFromSupplier = supplier.DeliveryTimeFromSupplier;
                    vendorArticle.TimeToDelivery = supplier.DefaultDeliveryTime;
                }
            }
            else
            {
                // When the supplier does not enable date calculation, any expected date is
                // ignored.
                vendorArticle.TimeToDeliveryFromSupplier = supplier.DeliveryTimeFromSupplier;
                vendorArticle.TimeToDelivery = supplier.DefaultDeliveryTime;
            }
        }
    }
}
