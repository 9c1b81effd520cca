/*
 * Applies incoming supplier product data to the warehouse database for one tenant.
 * ProcessSupplierProductsInternal queues one work item per product on the thread pool and then
 * starts processing. The remaining helpers each work on one supplier product and its database
 * entity. They adjust article names with change tracking, switch shop activation based on an
 * article's store attribute, write function attributes and replace tiered purchase prices. The
 * shop and attribute helpers open and dispose their own tenant product service, while the price
 * and delivery-state helpers use one passed in by the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.Collections;
using Catel.IoC;
using Common.Logging;
using Torlenex.Core.Database;
using Torlenex.Core.Expressions;
using Torlenex.Core.Extensions;
using Torlenex.Core.Model;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Protocol;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;
using IBaseService = Torlenex.JTLWawi.IBaseService;

namespace Torlenex.Store
{
    partial class SupplierProductStoreService : BaseSupplierProductStoreService
    {
        /// <summary>
        /// Opens tenant-scoped product services; each helper disposes the service it opens.
        /// </summary>
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        private readonly IProductFinderService _productFinderService;
        private int _countWorkflowExecuteErrors;

        private readonly Catel.Threading.SynchronizationContext _supplierProductSynchronizationContext = new Catel.Threading.SynchronizationContext();

        private static readonly ILog logger = LogManager.GetLogger(typeof(SupplierProductStoreService));

        public SupplierProductStoreService(IThreadPoolService threadPoolService, IProgressTrackingService progressTrackingService, IJtlWawiDatabaseService jtlWawiDatabaseService, IProductFinderService productFinderService)
            : base(threadPoolService, progressTrackingService)
        {
            this._jtlWawiDatabaseService = jtlWawiDatabaseService;
            this._productFinderService = productFinderService;
        }

        #region Overrides of BaseSupplierProductStoreService

        /// <summary>
        /// This method only queues work and returns the task from StartProcessing. The token goes
        /// to StartProcessing, not to the queued items.
        /// </summary>
        protected override Task ProcessSupplierProductsInternal(IEnumerable<SupplierProduct> products, CancellationToken canellationToken)
        {
            foreach (SupplierProduct product in products)
            {

                // Since C# 5 each foreach iteration has its own product variable, so every queued
                // lambda captures its own product rather than the last one.
                ThreadPoolService.Enqueue(() => { ProcessSupplierProduct(product); });



            }

            Mapper.NumericCompareDigits = 4;

            return StartProcessing(canellationToken);
        }


        /// <summary>
        /// Rebuilds all tiered purchase prices of one supplier article. Example: purchase prices
        /// "from 10 at 5.00" and "from 1 at 6.00" become a list with Ab 1 first and Ab 10 second,
        /// each price converted to net with taxRate. That list then replaces the stored tiers. The
        /// method does nothing when the service lacks the async supplier feature.
        /// </summary>
        private async Task ProcessVolumePurchasePrices(BaseProduct supplierProduct, ILieferArtikel dbSupplierProduct
            , decimal taxRate,
            IProductService productService)
        {
            if (!productService.SupportsFeature<ISupplierProductServiceAsync>())
                return;
            ISupplierProductServiceAsync supplierProductService = productService.GetFeatureSet<ISupplierProductServiceAsync>();
            IList<ILieferantArtikelPreis> preise = new List<ILieferantArtikelPreis>();

            // Only keys equal to PriceType.PurchasePrice take part; a key without CountFrom sorts
            // as 0, so it comes first.
            foreach (KeyValuePair<PriceType, May<MoneyItem>> pair in supplierProduct.PriceContainer.Where(c => c.Key.Equals(PriceType.PurchasePrice)).OrderBy(x => x.Key.HasCountFrom ? x.Key.CountFrom : 0))
            {
                // Entries whose May holds no value are skipped and so drop out of the replacement.
                if (pair.Value.HasValue)
                {
                    ILieferantArtikelPreis preis = supplierProductService.CreateInstance<ILieferantArtikelPreis>();

                    // CountFrom is copied as it is, even for keys whose HasCountFrom is false.
                    preis.Ab = pair.Key.CountFrom;
                    preis.PreisNetto = pair.Value.ForceGetValue().GetValueIn(PricePurity.Net, taxRate);
                    preis.LiefArtikelId = dbSupplierProduct.LiefArtikelId;
                    preise.Add(preis);
                }
            }

            // The stored tiers are replaced, not merged: with no priced entries, an empty array is
            // sent. CancellationToken.None means this call is not cancelled along with the run.
            await supplierProductService.ReplaceSupplierProductVolumePurchasePricesAsync(dbSupplierProduct.LiefArtikelId, CancellationToken.None, preise.ToArray());
        }

        /// <summary>
        /// Returns the name of a delivery state in the service's default language. A null id or no
        /// match gives null, and more than one match makes SingleOrDefault throw
        /// InvalidOperationException.
        /// </summary>
        private static string FetchDeliveryState(int? stateId, IProductService productService)
        {
            if (!stateId.HasValue)
                return null;

            return productService.DeliveryStates.ToArray().SingleOrDefault(y => y.LieferStatusId == stateId && y.SprachId == productService.GetDefaultLanguage())?.Name;
        }

        /// <summary>
        /// Both finders pass the product's ProductIdentifier and IdentifierFields to the finder
        /// service and return its result and out value unchanged.
        /// </summary>
        private bool TryFindProduct(SupplierProduct supplierProduct, IProductService productService, out IArtikel artikel)
        {
            return this._productFinderService.TryFindProduct(supplierProduct.ProductIdentifier, productService, IdentifierFields, out artikel);
        }

        private bool TryFindSupplierProduct(SupplierProduct supplierProduct, IProductService productService, int supplierId, out ILieferArtikel artikel)
        {
            return this._productFinderService.TryFindSupplierProduct(supplierProduct.ProductIdentifier, productService, supplierId, IdentifierFields, out artikel);
        }

        /// <summary>
        /// Reapplies the requested prefix and postfix to an article name and records the change.
        /// Example: with prefix "ACME" and postfix "XL", the name "ACME Widget XL" first loses
        /// "ACME " and " XL", giving "Widget". With DoChangeName set it becomes "ACME Widget XL"
        /// again; without it, the stripped "Widget" is written.
        /// </summary>
        private void UpdateNaming(SupplierProduct supplierProduct, IArtikel dbProduct, IList<ChangedPropertyExpression> changes)
        {
            if (dbProduct == null)
            {
                logger.DebugFormat("dbProduct is null, cancle NameUpdate");
                return;
            }

            if (!supplierProduct.ChangeNamePrefix.HasValue && !supplierProduct.ChangeNamePostfix.HasValue)
            {
                logger.TraceFormat("NoName Changing Requested");
                return;
            }
            logger.TraceFormat("Beginn: Artikelnamen Anpassen Name='{0}', Prefix='{1}', Suffix='{2}'", dbProduct.Artikelname, supplierProduct.ChangeNamePrefix.ElseDefault(), supplierProduct.ChangeNamePostfix.ElseDefault());

            // A missing name becomes "NO NAME", so a null Artikelname always differs from newName
            // and is replaced.
            string name = dbProduct.Artikelname ?? "NO NAME";

            // Replace removes every occurrence of the prefix plus a space, not only one at the
            // start; the postfix below is handled the same way.
            if (supplierProduct.ChangeNamePrefix.HasValue)
                name = name.Replace(supplierProduct.ChangeNamePrefix.ForceGetValue() + " ", "");

            if (supplierProduct.ChangeNamePostfix.HasValue)
                name = name.Replace(" " + supplierProduct.ChangeNamePostfix.ForceGetValue(), "");

            // An absent prefix or postfix adds an empty string, and Trim drops the spare space it
            // leaves. For example, with no prefix the result is "Widget XL", not " Widget XL".
            string newName = supplierProduct.DoChangeName ? (supplierProduct.ChangeNamePrefix.Else(string.Empty) + " " + name + " " + supplierProduct.ChangeNamePostfix.Else(string.Empty)).Trim() : name;

            // Only a real change is tracked and written; the recorded entry holds the old and new
            // Artikelname.
            if (dbProduct.Artikelname != newName)
            {
                #region Change Track
                IExpressionService expressionService = this.GetDependencyResolver().Resolve<IExpressionService>();
                changes.Add(new ChangedPropertyExpression(expressionService.GenerateMemberExpression<IArtikel>(nameof(IArtikel.Artikelname)), expressionService.GenerateMemberExpression<IArtikel>(nameof(IArtikel.Artikelname))
                    , dbProduct.Artikelname, newName));
                #endregion
                dbProduct.Artikelname = newName;
            }
            logger.TraceFormat("End: Artikelnamen Anpassen Name='{0}', Prefix='{1}', Suffix='{2}'", dbProduct.Artikelname, supplierProduct.ChangeNamePrefix.ElseDefault(), supplierProduct.ChangeNamePostfix.ElseDefault());
        }
        
        /// <summary>
        /// Switches an article's shop activation on or off according to OnlineShopActive. Nothing
        /// happens when VisibleInShop is off or OnlineShopActive carries no value.
        /// </summary>
        private void SetShopVisibility(SupplierProduct supplierProduct, IArtikel dbProduct, IList<ChangedPropertyExpression> changes)
        {
            if (!VisibleInShop)
                return;

            using (IProductService productService = this._jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                May<bool> onlineShopActive = supplierProduct.OnlineShopActive;
                if (!onlineShopActive.HasValue)
                    return;

                if (supplierProduct.OnlineShopActive.ForceGetValue())
                {
                    string[] shopStatus = null;
                    // The store attribute is a semicolon-separated list of shop ids. Empty entries
                    // are dropped, and a blank attribute leaves shopStatus null.
                    string attributeStores = dbProduct.GetFunktionsAttribute("VM.StoresActivated");
                    if (!string.IsNullOrWhiteSpace(attributeStores))
                        shopStatus = attributeStores.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);


                    // When no shops are configured, activation uses the overload without a shop
                    // id, and only if the attribute lists something.
                    if (this.Shops == null || !this.Shops.Any())
                    {
                        if (shopStatus != null)
                        {
                            productService.ActivateForShop(dbProduct.ArtikelId);
                        }
                        return;
                    }

                    // When shops are configured but the attribute is blank, no shop is activated.
                    if (shopStatus == null)
                        return;

                    // Only shops present in both lists are activated. Example: Shops {1, 2, 3}
                    // with attribute "1;3" activates shops 1 and 3. Ids are compared as
                    // invariant-culture strings.
                    foreach (int s in this.Shops.Where(shop => shopStatus.Contains(shop.ToString(CultureInfo.InvariantCulture))))
                    {
                        productService.ActivateForShop(dbProduct.ArtikelId, s);
                    }
                }
                else
                {
                    // Deactivation ignores the attribute and covers every configured shop, or uses
                    // the overload without a shop id when none are configured.
                    if (this.Shops == null || !this.Shops.Any())
                    {
                        productService.DeActivateForShop(dbProduct.ArtikelId);
                        return;
                    }

                    foreach (int s in this.Shops)
                    {
                        productService.DeActivateForShop(dbProduct.ArtikelId, s);
                    }
                }
            }
        }

        /// <summary>
        /// Writes each supplier attribute onto the article referenced by the supplier article's
        /// ArtikelId: a null value deletes the attribute, and any other value sets it.
        /// IProductServiceV1 is used when supported; otherwise the older delete and set calls are
        /// used with string values.
        /// </summary>
        private void RefreshFunktionAttributes(SupplierProduct supplierProduct, ILieferArtikel dbSupplierProduct, IList<ChangedPropertyExpression> changes)
        {

            using (IProductService productService = this._jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                IProductServiceV1 productServiceV1 = null;
                if (productService.SupportsFeature<IProductServiceV1>())
                {
                    productServiceV1 = productService.GetFeatureSet<IProductServiceV1>();
                }

                foreach (KeyValuePair<string, object> pair in supplierProduct.Attributes)
                {
                    // remove attribute
                    if (pair.Value == null)
                    {
                        // A failed delete is logged as a warning, and the remaining attributes are
                        // still processed.
                        try
                        {
                            if (productServiceV1 != null)
                            {
                                productServiceV1.RemoveAttributeValue(dbSupplierProduct.ArtikelId, pair.Key);
                            }
                            else
                            {
                                productService.DeleteFunktionsAttribute(dbSupplierProduct.ArtikelId, pair.Key);
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.WarnFormat("Fehler beim Löschen eines Funktionsattributes beim Lieferartikel \"{0}\", {1}", ex, dbSupplierProduct.LiefArtNr, ex.Message);
                        }
                        continue;
                    }

                    // add/update attribute
                    if (productServiceV1 != null)
                    {
                        try
                        {
                            // The typed SetAttributeValue overload is chosen from the value's
                            // runtime type. A boxed value matches only its exact type, so a byte,
                            // for example, falls through to the ToString branch.
                            if (pair.Value is bool)
                            {
                                productServiceV1.SetAttributeValue<bool>(dbSupplierProduct.ArtikelId, pair.Key, (bool)pair.Value);
                            }
                            else if (pair.Value is string)
                            {
                                productServiceV1.SetAttributeValue<string>(dbSupplierProduct.ArtikelId, pair.Key, (string)pair.Value);
                            }
                            else if (pair.Value is int)
                            {
                                productServiceV1.SetAttributeValue<int>(dbSupplierProduct.ArtikelId, pair.Key, (int)pair.Value);
                            }
                            else if (pair.Value is decimal)
                            {
                                productServiceV1.SetAttributeValue<decimal>(dbSupplierProduct.ArtikelId, pair.Key, (decimal)pair.Value);
                            }
                            else if (pair.Value is float)
                            {
                                productServiceV1.SetAttributeValue<float>(dbSupplierProduct.ArtikelId, pair.Key, (float)pair.Value);
                            }
                            else if (pair.Value is double)
                            {
                                productServiceV1.SetAttributeValue<double>(dbSupplierProduct.ArtikelId, pair.Key, (double)pair.Value);
                            }
                            else if (pair.Value is short)
                            {
                                productServiceV1.SetAttributeValue<short>(dbSupplierProduct.ArtikelId, pair.Key, (short)pair.Value);
                            }
                            else if (pair.Value is long)
                            {
                                productServiceV1.SetAttributeValue<long>(dbSupplierProduct.ArtikelId, pair.Key, (long)pair.Value);
                            }
                            else if (pair.Value is DateTime)
                            {
                                productServiceV1.SetAttributeValue<DateTime>(dbSupplierProduct.ArtikelId, pair.Key, (DateTime)pair.Value);
                            }
                            else
                            {
                                productServiceV1.SetAttributeValue<string>(dbSupplierProduct.ArtikelId, pair.Key, pair.Value.ToString());
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed set is logged and skipped, just like a failed delete.
                            logger.WarnFormat("Fehler beim Löschen eines Funktionsattributes beim Lieferartikel \"{0}\"", ex, dbSupplierProduct.LiefArtNr);
                        }
                        continue;
                    }

                    // Without IProductServiceV1 every value is passed as its ToString text. This
                    // call has no try/catch, so an exception here ends the loop before the
                    // remaining attributes are written.
                    productService.SetFunctionAttribute(dbSupplierProduct.ArtikelId, pair.Key, pair.Value.ToString());
                }
            }
        }

        #endregion
    }
}
