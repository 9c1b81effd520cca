/*
 * Handles the article part of the single-product import. CreateOrUpdateArticle finds or creates
 * the article, writes only the fields that actually changed and fills the ProductType passed as
 * typo. WriteLocalizedTexte and ManageSupplierProducts read typo.ProductId from it, so it has to
 * run first and return true. Each method opens its own tenant-scoped IProductService and disposes
 * it at the end. Import values are optional: an absent value never clears a stored one, and prices
 * are converted to net with the item's tax rate or the default rate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torlenex.Core.Database;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Protocol;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Caching;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Value;

namespace Torlenex.Store
{
    internal partial class ProductStoreServiceSingle
    {
        /// <summary>
        /// Finds the article of the import or creates it, as CreationMode allows, writes the main
        /// fields and fills typo. Returns false when the article is not written.
        /// </summary>
        private bool CreateOrUpdateArticle(ProductType typo, SalesProduct item)
        {
            // The SalesProduct also holds the product state. The state set below decides price
            // writing, when the delivery state is written, whether the article is saved or
            // reported as changed, and whether shops are deactivated.
            IProductStateManager manager = item;

            using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                var found = TryFindProduct(item, artService, out var artikel);
                // An import that does not match by its own identifiers falls back to its father
                // article, which from then on counts as found.
                if (!found && item.ProductFeatureCombinations.Any() && TryFindFatherProduct(item, artService, out var father))
                {
                    artikel = father;
                    found = true;
                }

                if (found)
                {
                    if (CreationMode == ProductCreationMode.CreateOnlyNewProducts)
                    {
                        logger.DebugFormat("Artikel {0} existiert bereits und wird nicht aktualisiert", artikel.Artikelnummer);
                        // Returning false tells the caller the article is skipped; typo is left
                        // unfilled.
                        return false;
                    }

                    // The article is marked unmodified up front; the real change result goes to
                    // SetProductChangedIfNeeded further down.
                    manager.State = ProductState.ExistingUnModified;
                }
                else
                {
                    if (CreationMode == ProductCreationMode.UpdateOnlyExistingProducts)
                    {
                        logger.DebugFormat("Artikel nicht gefunden, es werden nur bestehende Artikel aktualisiert");
                        return false;
                    }

                    artikel = artService.CreateInstance<IArtikel>();
                    artikel.Artikelnummer = item.ProductIdentifier.ProductNumber.HasValue
                        ? item.ProductIdentifier.ProductNumber.ForceGetValue()
                        : GenerateArticleNumber(item.ProductNumberCicle, item.CompanyIdForTaxClassFinding);
                    // Every new article gets _defaultTaxClass; the item's own tax rate affects
                    // only the prices.
                    artikel.SteuerklasseId = _defaultTaxClass;
                    artikel.Aktiv = true;
                    artikel.Erstelldatum = DateTime.Now;
                    manager.State = ProductState.New;
                }

                var changes = new List<string>();
                // This local helper applies a value only when the import has one and it differs
                // from the current value, and then records the property name. For example, with
                // Artikelname stored as "A", importing "A" records nothing, while importing "B"
                // sets it and adds Artikelname to changes. The changes list then decides whether
                // an existing article is saved at all.
                void Set<T>(May<T> source, Func<T> current, Action<T> apply, string name)
                {
                    if (!source.HasValue)
                        return;
                    var value = source.ForceGetValue();
                    // The comparison uses Equals on boxed values, so decimals 1.0 and 1.00 count
                    // as equal and no change is recorded.
                    if (Equals(current(), value))
                        return;
                    apply(value);
                    changes.Add(name);
                }

                Set(item.ProductName, () => artikel.Artikelname, v => artikel.Artikelname = v, nameof(IArtikel.Artikelname));
                Set(item.Description, () => artikel.Beschreibung, v => artikel.Beschreibung = v, nameof(IArtikel.Beschreibung));
                Set(item.ShortDescription, () => artikel.Kurzbeschreibung, v => artikel.Kurzbeschreibung = v, nameof(IArtikel.Kurzbeschreibung));
                Set(item.ProductIdentifier.Ean, () => artikel.EAN, v => artikel.EAN = v, nameof(IArtikel.EAN));
                Set(item.ProductIdentifier.ManufactorProductNumber, () => artikel.HAN, v => artikel.HAN = v, nameof(IArtikel.HAN));
                Set(item.ProductIdentifier.Asin, () => artikel.ASIN, v => artikel.ASIN = v, nameof(IArtikel.ASIN));
                Set(item.ProductIdentifier.Isbn, () => artikel.ISBN, v => artikel.ISBN = v, nameof(IArtikel.ISBN));
                Set(item.ProductIdentifier.Upc, () => artikel.UPC, v => artikel.UPC = v, nameof(IArtikel.UPC));
                Set(item.ProductIdentifier.Epid, () => artikel.EPID, v => artikel.EPID = v, nameof(IArtikel.EPID));
                Set(item.Serie, () => artikel.Serie, v => artikel.Serie = v, nameof(IArtikel.Serie));
                Set(item.UnNummer, () => artikel.UNNummer, v => artikel.UNNummer = v, nameof(IArtikel.UNNummer));
                Set(item.Gefahrnr, () => artikel.Gefahrnr, v => artikel.Gefahrnr = v, nameof(IArtikel.Gefahrnr));
                Set(item.TaricCode, () => artikel.TaricNummer, v => artikel.TaricNummer = v, nameof(IArtikel.TaricNummer));
                Set(item.ProductOrigin, () => artikel.Herkunftsland, v => artikel.Herkunftsland = v, nameof(IArtikel.Herkunftsland));
                Set(item.Weight, () => artikel.Gewicht, v => artikel.Gewicht = v, nameof(IArtikel.Gewicht));
                Set(item.ShipmentWeight, () => artikel.ArtGewicht, v => artikel.ArtGewicht = v, nameof(IArtikel.ArtGewicht));
                Set(item.Active, () => artikel.Aktiv, v => artikel.Aktiv = v, nameof(IArtikel.Aktiv));
                Set(item.OverSalesAllowed, () => artikel.OverSalesAllowed, v => artikel.OverSalesAllowed = v, nameof(IArtikel.OverSalesAllowed));
                Set(item.WarehouseProduct, () => artikel.LagerArtikel, v => artikel.LagerArtikel = v, nameof(IArtikel.LagerArtikel));
                Set(item.InPricelist, () => artikel.Preisliste, v => artikel.Preisliste = v, nameof(IArtikel.Preisliste));
                Set(item.ReleaseDate, () => artikel.Erscheinungsdatum, v => artikel.Erscheinungsdatum = v, nameof(IArtikel.Erscheinungsdatum));

                if (item.ProductIdentifier.Manufactor.HasValue)
                    Set(SelectManufacturer(item.ProductIdentifier.Manufactor.ForceGetValue()), () => artikel.HerstellerId, v => artikel.HerstellerId = v, nameof(IArtikel.HerstellerId));
                if (item.CommodityGroup.HasValue)
                    Set(SelectCommodityGroup(item.CommodityGroup.ForceGetValue()), () => artikel.WarengruppeId, v => artikel.WarengruppeId = v, nameof(IArtikel.WarengruppeId));
                if (item.ShipmentClass.HasValue)
                    Set(SelectShipmentClass(item.ShipmentClass.ForceGetValue()), () => artikel.VersandklasseId, v => artikel.VersandklasseId = v, nameof(IArtikel.VersandklasseId));
                // The delivery state is looked up through the context that tracks the article; a new one has none before it is stored.
                if (item.DeliveryState.HasValue && manager.State != ProductState.New)
                    Set(GetDeliveryState(item.DeliveryState.ForceGetValue(), artService), () => artikel.Lieferstatus, v => artikel.Lieferstatus = v, nameof(IArtikel.Lieferstatus));

                // Prices are written for new articles, and for existing ones only with UpdatePrices.
                var steuersatz = item.TaxRate.Else(_defaultTax);
                if (manager.State == ProductState.New || UpdatePrices)
                {
                    // CalcPrice converts the price to net with steuersatz, which falls back to
                    // _defaultTax and not to the article's stored rate. An empty result leaves the
                    // stored price as it is.
                    if (item.RetailPrice.HasValue)
                        Set(CalcPrice(item.RetailPrice.ForceGetValue(), steuersatz), () => artikel.VKNetto, v => artikel.VKNetto = v, nameof(IArtikel.VKNetto));
                    if (item.PurchasePrice.HasValue)
                        Set(CalcPrice(item.PurchasePrice.ForceGetValue(), steuersatz), () => artikel.EKNetto, v => artikel.EKNetto = v, nameof(IArtikel.EKNetto));
                    if (item.RecommdedRetailPrice.HasValue)
                        Set(CalcPrice(item.RecommdedRetailPrice.ForceGetValue(), steuersatz), () => artikel.UVP, v => artikel.UVP = v, nameof(IArtikel.UVP));
                }

                // An existing article is saved only when at least one field changed, so an import
                // with identical data causes no write.
                if (manager.State == ProductState.New || changes.Any())
                {
                    var id = artService.AddOrUpdateArtikel(artikel);
                    // The new id is copied back only while the entity still holds 0, so the
                    // delivery-state lookup and the later steps have it.
                    if (artikel.ArtikelId == 0) artikel.ArtikelId = id;
                }

                // After the first save, a new article gets its delivery state and is saved a
                // second time only when Set actually recorded a change.
                if (item.DeliveryState.HasValue && manager.State == ProductState.New)
                {
                    // Counting the changes before and after shows whether this single Set applied
                    // a value.
                    var stored = changes.Count;
                    Set(GetDeliveryState(item.DeliveryState.ForceGetValue(), artService), () => artikel.Lieferstatus, v => artikel.Lieferstatus = v, nameof(IArtikel.Lieferstatus));
                    if (changes.Count > stored)
                        artService.AddOrUpdateArtikel(artikel);
                }

                // These are the values the following import steps read, so they do not have to
                // load the article again.
                typo.Product = artikel;
                typo.ProductId = artikel.ArtikelId;
                typo.NewArticle = manager.State == ProductState.New;
                typo.EkNetto = artikel.EKNetto;
                typo.VariationCombiId = artikel.EigenschaftKombiId;
                typo.DefaultLanguageId = _defaultLanguageId;
                // With feature combinations, this article is itself the father. Otherwise a
                // non-zero VaterArtikelId loads the parent, and with neither, FatherProduct is not
                // set here.
                if (item.ProductFeatureCombinations.Any())
                {
                    typo.FatherProduct = artikel;
                }
                else if (artikel.VaterArtikelId.GetValueOrDefault() != 0)
                {
                    typo.FatherProduct = artService.FindProductById(artikel.VaterArtikelId.Value);
                }

                if (manager.State != ProductState.New)
                {
                    // New articles skip this step. For existing ones, the changed flag comes from
                    // the Set calls above, and an empty list of property expressions is passed.
                    SetProductChangedIfNeeded(item, changes.Any(), new List<ChangedPropertyExpression>());
                }

                // Shops are deactivated when the article is not to be visible at all, or when a
                // specific shop list is configured. With VisibleInShop and no shop list, the
                // article stays as created.
                if (manager.State == ProductState.New && (!VisibleInShop || Shops != null && Shops.Any()))
                {
                    // A new article is visible in every shop by default; the shop visibility
                    // step activates it again where wanted.
                    DeactivateShops(artService, artikel);
                }

                if (UpdatePrices || manager.State == ProductState.New)
                {
                    // Special prices follow the same rule as the base prices and use the same
                    // steuersatz.
                    WriteSpecialPrices(artService, item, steuersatz, artikel, typo);
                }
            }

            return true;
        }

        /// <summary>
        /// Writes the localized names and descriptions. A text without a language code goes to
        /// the default language.
        /// </summary>
        private void WriteLocalizedTexte(SalesProduct item, ProductType typo)
        {
            // With no texts, neither the language cache nor a database service is opened.
            if (!item.LocalizedTexts.Any())
                return;

            var languages = _taggedServiceResolver.Resolve<ILanguageCache>(Tenant);

            using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                foreach (var pair in item.LocalizedTexts)
                {
                    var language = languages.GetValue(pair.Key.LanguageCode.Else(string.Empty));
                    // A code missing from the cache logs a warning and skips only that text; the
                    // remaining languages are still written.
                    if (language == null)
                    {
                        logger.WarnFormat("Sprache {0} ist nicht aktiviert, Texte werden übersprungen", pair.Key.LanguageCode.ElseDefault());
                        continue;
                    }

                    var text = pair.Value;
                    // SpecialPlattform is cast to its int value, and 0 is used when the text names
                    // no platform.
                    var platformId = pair.Key.SpecialPlattform.HasValue ? (int) pair.Key.SpecialPlattform.ForceGetValue() : 0;

                    // Missing translated fields fall back to the item's own imported values, not
                    // to what is stored on the article. The row is keyed by typo.ProductId, which
                    // CreateOrUpdateArticle must have filled.
                    artService.AddOrUpdateArtikelLocalizedText(typo.ProductId, language.SprachIdUsed,
                        text.ProductName.Else(item.ProductName.ElseDefault()),
                        text.ShortDescription.Else(item.ShortDescription.ElseDefault()),
                        text.Description.Else(item.Description.ElseDefault()),
                        text.UrlPath.Else(item.UrlPath.ElseDefault()),
                        platformId: platformId);
                }
            }
        }

        /// <summary>
        /// Creates or updates one supplier article per supplier entry of the import. Unknown
        /// suppliers are created only with CreateSupplierIfNotExist.
        /// </summary>
        private void ManageSupplierProducts(MinimalSupplierProduct[] supplierArticleNumbers, ProductType typo)
        {
            // An empty array returns before any database service is opened.
            if (!supplierArticleNumbers.Any())
                return;

            using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                foreach (var supplierProduct in supplierArticleNumbers)
                {
                    // A missing supplier is created only with CreateSupplierIfNotExist, and that
                    // creation runs through _createSupplierSyncContext.Execute, which returns the
                    // new supplier.
                    var supplier = FindSupplier(supplierProduct, artService);
                    if (supplier == null && CreateSupplierIfNotExist)
                    {
                        supplier = _createSupplierSyncContext.Execute(() => CreateSupplier(supplierProduct));
                    }

                    if (supplier == null)
                    {
                        logger.WarnFormat("Lieferant {0} nicht gefunden, Lieferantenartikel wird übersprungen", supplierProduct.Supplier.ElseDefault());
                        continue;
                    }

                    // Only one row per article and supplier is used: the first existing one is
                    // updated, otherwise a new instance is filled.
                    var dbSupplierProduct = artService.GetLieferArtikelByArtikelId(typo.ProductId, supplier.LieferantId).FirstOrDefault()
                                            ?? artService.CreateInstance<ILieferArtikel>();

                    dbSupplierProduct.ArtikelId = typo.ProductId;
                    dbSupplierProduct.LieferantId = supplier.LieferantId;
                    // Only fields present in the import are written, and absent ones keep the
                    // stored values.
                    if (supplierProduct.SupplierProductNumber.HasValue)
                        dbSupplierProduct.LiefArtNr = supplierProduct.SupplierProductNumber.ForceGetValue();
                    if (supplierProduct.SupplierProductName.HasValue)
                        dbSupplierProduct.Name = supplierProduct.SupplierProductName.ForceGetValue();
                    if (supplierProduct.SupplierStock.HasValue)
                        dbSupplierProduct.Lagerbestand = supplierProduct.SupplierStock.ForceGetValue();
                    if (supplierProduct.TimeToDelivery.HasValue)
                        dbSupplierProduct.Lieferzeit = supplierProduct.TimeToDelivery.ForceGetValue();
                    if (supplierProduct.MinimumPurchasing.HasValue)
                        dbSupplierProduct.MindestAbnahme = supplierProduct.MinimumPurchasing.ForceGetValue();
                    if (supplierProduct.FlushIntervall.HasValue)
                        dbSupplierProduct.AbnahmeIntervall = supplierProduct.FlushIntervall.ForceGetValue();
                    if (supplierProduct.Currency.HasValue)
                        dbSupplierProduct.Waehrung = supplierProduct.Currency.ForceGetValue();

                    // This is the entry's own tax rate, or _defaultTax when it has none. It is
                    // used again for the volume purchase prices below.
                    var taxRate = supplierProduct.TaxRate.Else(_defaultTax);
                    if (supplierProduct.PurchasePrice.HasValue)
                    {
                        var price = CalcPrice(supplierProduct.PurchasePrice.ForceGetValue(), taxRate);
                        // When CalcPrice yields no value, the stored EkNetto stays unchanged.
                        if (price.HasValue)
                            dbSupplierProduct.EkNetto = price.ForceGetValue();
                    }

                    // The id returned by the save is written back so that the volume prices can be
                    // linked to this row.
                    dbSupplierProduct.LiefArtikelId = artService.AddOrUpdateLiefArtikel(dbSupplierProduct);

                    // The asynchronous call is waited on synchronously, so each supplier entry is
                    // finished before the next one starts.
                    ProcessVolumePurchasePrices(supplierProduct, dbSupplierProduct, taxRate, artService).GetAwaiter().GetResult();
                }
            }
        }
    }
}
