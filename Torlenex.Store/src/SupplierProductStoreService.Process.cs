/*
 * Brings one incoming supplier product record into the database. It opens an IProductService for
 * the current tenant, finds the matching article and supplier, and then finds the supplier article
 * or, when allowed, creates it. Only values that the record actually carries and that differ from
 * the stored ones are copied over, and each record is saved only if something changed. Volume
 * prices, naming, shop visibility and function attributes are handled by sibling methods that
 * share the product service, the tax rate and the `changes` list. The result is reported only
 * through the product's state: lookup failures end early with Unkown, and exceptions are logged
 * and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torlenex.Core.Database;
using Torlenex.Core.Model;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Protocol;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Value;

namespace Torlenex.Store
{
    partial class SupplierProductStoreService
    {
        /// <summary>
        /// Updates the supplier article of one product: stock, delivery time, purchase prices,
        /// then the article's name, shop visibility and function attributes. A product or supplier
        /// that cannot be found is skipped; a missing supplier article is created only with
        /// AllowToCreateNewSupplierContraints.
        /// </summary>
        private void ProcessSupplierProduct(SupplierProduct product)
        {
            // The product is viewed as IProductStateManager so State can be set; State is the only
            // result this method reports.
            IProductStateManager manager = product;
            var changes = new List<ChangedPropertyExpression>();

            try
            {
                // The service is disposed when this block ends, so every helper that receives
                // productService must finish inside it.
                using (IProductService productService = this._jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
                {
                    if (!TryFindProduct(product, productService, out var dbProduct))
                    {
                        logger.WarnFormat("Artikel zum Lieferantenartikel {0} nicht gefunden", product.ProductIdentifier.SupplierProductNumber.ElseDefault());
                        manager.State = ProductState.Unkown;
                        return;
                    }

                    var supplier = ProductStoreServiceSingle.FindSupplier(product, productService);
                    if (supplier == null)
                    {
                        logger.WarnFormat("Lieferant {0} nicht gefunden", product.ProductIdentifier.Supplier.ElseDefault());
                        manager.State = ProductState.Unkown;
                        return;
                    }

                    var isNew = false;
                    if (!TryFindSupplierProduct(product, productService, supplier.LieferantId, out var dbSupplierProduct))
                    {
                        if (!AllowToCreateNewSupplierContraints)
                        {
                            logger.WarnFormat("Lieferantenartikel {0} existiert nicht und darf nicht angelegt werden", product.ProductIdentifier.SupplierProductNumber.ElseDefault());
                            manager.State = ProductState.Unkown;
                            return;
                        }

                        // The new instance gets only its key fields here. It is saved by the
                        // changed branch below, which always runs for a new record because changed
                        // starts as isNew.
                        dbSupplierProduct = productService.CreateInstance<ILieferArtikel>();
                        dbSupplierProduct.ArtikelId = dbProduct.ArtikelId;
                        dbSupplierProduct.LieferantId = supplier.LieferantId;
                        dbSupplierProduct.LiefArtNr = product.ProductIdentifier.SupplierProductNumber.ElseDefault();
                        isNew = true;
                    }

                    var changed = isNew;
                    // Writes a value only when the record carries one and it differs by Equals
                    // from the current value. For example, stored stock 5 and record stock 5
                    // leaves changed as it is, while record stock 7 writes 7 and sets changed to
                    // true. An absent value never clears stored data.
                    void Set<T>(May<T> source, Func<T> current, Action<T> apply)
                    {
                        if (!source.HasValue || Equals(current(), source.ForceGetValue()))
                            return;
                        apply(source.ForceGetValue());
                        changed = true;
                    }

                    Set(product.SupplierProductName, () => dbSupplierProduct.Name, v => dbSupplierProduct.Name = v);
                    Set(product.SupplierStock, () => dbSupplierProduct.Lagerbestand, v => dbSupplierProduct.Lagerbestand = v);
                    // The explicit type argument fixes T as int? for this call, so source, getter
                    // and setter share one type.
                    Set<int?>(product.TimeToDelivery, () => dbSupplierProduct.Lieferzeit, v => dbSupplierProduct.Lieferzeit = v);
                    // The stored value is compared through GetValueOrDefault, so a null in the
                    // database counts as equal to a record value of 0, and that 0 is not written.
                    Set(product.MinimumPurchasing, () => dbSupplierProduct.MindestAbnahme.GetValueOrDefault(), v => dbSupplierProduct.MindestAbnahme = v);
                    Set(product.FlushIntervall, () => dbSupplierProduct.AbnahmeIntervall, v => dbSupplierProduct.AbnahmeIntervall = v);
                    Set(product.Currency, () => dbSupplierProduct.Waehrung, v => dbSupplierProduct.Waehrung = v);
                    Set(product.AddSupplierStock, () => dbSupplierProduct.LagerBeachten, v => dbSupplierProduct.LagerBeachten = v);

                    // The record's tax rate wins, and the article's MwSt is the fallback. The same
                    // rate is used for the net purchase price and for the volume prices.
                    var taxRate = product.TaxRate.Else(dbProduct.MwSt);
                    if (product.PurchasePrice.HasValue)
                    {
                        // The purchase price is converted to net with that rate before it is
                        // compared with EkNetto, so EkNetto always receives a net amount.
                        var net = product.PurchasePrice.ForceGetValue().GetValueIn(PricePurity.Net, taxRate);
                        Set(net, () => dbSupplierProduct.EkNetto, v => dbSupplierProduct.EkNetto = v);
                    }

                    if (changed)
                    {
                        // The timestamp is set only when something changed. The returned id is
                        // written back, so a newly created supplier article has its LiefArtikelId
                        // before the volume prices are processed.
                        dbSupplierProduct.LBGeaendert = DateTime.Now;
                        _supplierProductSynchronizationContext.Execute(() =>
                            dbSupplierProduct.LiefArtikelId = productService.AddOrUpdateLiefArtikel(dbSupplierProduct));
                    }

                    // Runs after the save so the volume prices can use the stored supplier
                    // article. The task is waited for so it completes before productService is
                    // disposed.
                    ProcessVolumePurchasePrices(product, dbSupplierProduct, taxRate, productService).GetAwaiter().GetResult();

                    var articleChanged = false;
                    if (product.OverSalesAllowed.HasValue && dbProduct.OverSalesAllowed != product.OverSalesAllowed.ForceGetValue())
                    {
                        dbProduct.OverSalesAllowed = product.OverSalesAllowed.ForceGetValue();
                        articleChanged = true;
                    }

                    if (product.Active.HasValue && dbProduct.Aktiv != product.Active.ForceGetValue())
                    {
                        dbProduct.Aktiv = product.Active.ForceGetValue();
                        articleChanged = true;
                    }

                    if (product.DeliveryState.HasValue)
                    {
                        var state = FetchDeliveryState(product.DeliveryState.ForceGetValue(), productService);
                        // A null result from FetchDeliveryState leaves the stored delivery status
                        // unchanged.
                        if (state != null && state != dbProduct.Lieferstatus)
                        {
                            dbProduct.Lieferstatus = state;
                            articleChanged = true;
                        }
                    }

                    // Entries are counted before UpdateNaming so that only the entries it adds
                    // mark the article as changed.
                    var namingChanges = changes.Count;
                    UpdateNaming(product, dbProduct, changes);
                    articleChanged |= changes.Count > namingChanges;

                    if (articleChanged)
                    {
                        productService.AddOrUpdateArtikel(dbProduct);
                    }

                    // These two run after the article save. Their entries affect neither
                    // articleChanged nor the final state.
                    SetShopVisibility(product, dbProduct, changes);
                    RefreshFunktionAttributes(product, dbSupplierProduct, changes);

                    // ExistingModified means the supplier article or the article was saved.
                    // Changes made only to shop visibility or attributes still give
                    // ExistingUnModified.
                    manager.State = changed || articleChanged ? ProductState.ExistingModified : ProductState.ExistingUnModified;
                }
            }
            catch (Exception e)
            {
                // The exception is rethrown unchanged, and State is not set on this path.
                logger.ErrorFormat("Fehler beim Verarbeiten des Lieferantenartikels {0}", e, product.ProductIdentifier.SupplierProductNumber.ElseDefault());
                throw;
            }
        }
    }
}
