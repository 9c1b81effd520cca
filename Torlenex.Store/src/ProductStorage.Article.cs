/*
 * Writes one imported SalesProduct into the article tables through IProductService, as part of
 * ProductStorage. CreateOrUpdateArticle finds or creates the IArtikel. The other two methods take
 * the article it returns and use its ArtikelId: CreateAdditionalProductData adds localized texts
 * and supplier articles, and CreateVariations marks the article as a father when feature
 * combinations come with the import. A field is overwritten only when the import carries a value,
 * so absent values keep what is stored. Configuration decides whether articles are created or
 * updated, whether prices are written and which shops a new article is activated for.
 */
using System;
using System.Linq;
using Torlenex.Core.Model;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Caching;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Value;

namespace Torlenex.Store
{
    internal partial class ProductStorage
    {
        /// <summary>
        /// Finds the article, or its father through the children, or creates it as CreationMode
        /// allows, writes the main fields and saves it.
        /// </summary>
        private IArtikel CreateOrUpdateArticle(SalesProduct salesProduct, IProductService productService)
        {
            // An import that does not match by its own identifiers falls back to an existing
            // father article. Because of short-circuiting, the father search runs only when the
            // direct search failed and feature combinations exist.
            var found = TryFindProduct(salesProduct, productService, out var artikel)
                        || salesProduct.ProductFeatureCombinations.Any() && TryFindFatherProduct(salesProduct, productService, out artikel);

            // With CreateOnlyNewProducts, a found article is returned untouched, with no fields,
            // prices or shop activation written.
            if (found && Configuration.CreationMode == ProductCreationMode.CreateOnlyNewProducts)
                return artikel;

            if (!found)
            {
                // With UpdateOnlyExistingProducts, an article that is not found raises an
                // exception rather than being skipped, so the caller has to handle it.
                if (Configuration.CreationMode == ProductCreationMode.UpdateOnlyExistingProducts)
                    throw new ArticleNotFoundException("Der Artikel wurde nicht gefunden und es werden nur bestehende Artikel aktualisiert");

                artikel = productService.CreateInstance<IArtikel>();
                // When the import has no product number, ElseDefault supplies the type's default
                // instead; no number is generated here.
                artikel.Artikelnummer = salesProduct.ProductIdentifier.ProductNumber.ElseDefault();
                // The tax class comes from the configured default when one is set, otherwise from
                // the service's GetSteuerklasseId.
                artikel.SteuerklasseId = Configuration.DefaultTaxClass?.SteuerklasseId ?? productService.GetSteuerklasseId();
                artikel.Aktiv = true;
                artikel.Erstelldatum = DateTime.Now;
            }

            var identifier = salesProduct.ProductIdentifier;
            if (salesProduct.ProductName.HasValue) artikel.Artikelname = salesProduct.ProductName.ForceGetValue();
            if (salesProduct.Description.HasValue) artikel.Beschreibung = salesProduct.Description.ForceGetValue();
            if (salesProduct.ShortDescription.HasValue) artikel.Kurzbeschreibung = salesProduct.ShortDescription.ForceGetValue();
            if (identifier.Ean.HasValue) artikel.EAN = identifier.Ean.ForceGetValue();
            if (identifier.ManufactorProductNumber.HasValue) artikel.HAN = identifier.ManufactorProductNumber.ForceGetValue();
            if (identifier.Asin.HasValue) artikel.ASIN = identifier.Asin.ForceGetValue();
            if (identifier.Isbn.HasValue) artikel.ISBN = identifier.Isbn.ForceGetValue();
            if (identifier.Upc.HasValue) artikel.UPC = identifier.Upc.ForceGetValue();
            if (salesProduct.Weight.HasValue) artikel.Gewicht = salesProduct.Weight.ForceGetValue();
            if (salesProduct.ShipmentWeight.HasValue) artikel.ArtGewicht = salesProduct.ShipmentWeight.ForceGetValue();
            if (salesProduct.Active.HasValue) artikel.Aktiv = salesProduct.Active.ForceGetValue();
            if (identifier.Manufactor.HasValue)
                artikel.HerstellerId = FindManufactor(identifier.Manufactor.ForceGetValue(), productService)?.HerstellerId ?? artikel.HerstellerId;

            // Prices are written for new articles, and for existing ones only with UpdatePrices.
            if (!found || Configuration.UpdatePrices)
            {
                // When the import carries no tax rate, the article's stored MwSt is used to
                // convert both prices to net.
                var taxRate = salesProduct.TaxRate.Else(artikel.MwSt);
                if (salesProduct.RetailPrice.HasValue)
                    artikel.VKNetto = salesProduct.RetailPrice.ForceGetValue().GetValueIn(PricePurity.Net, taxRate);
                if (salesProduct.PurchasePrice.HasValue)
                    artikel.EKNetto = salesProduct.PurchasePrice.ForceGetValue().GetValueIn(PricePurity.Net, taxRate);
            }

            // AddOrUpdateArtikel returns the article id. It is copied back only while the entity
            // still holds 0, so shop activation and the later text and supplier steps use the
            // stored id.
            var id = productService.AddOrUpdateArtikel(artikel);
            if (artikel.ArtikelId == 0) artikel.ArtikelId = id;

            // Shops are activated only for new articles. With no shops configured, the
            // single-argument call is used; otherwise each configured shop is activated
            // separately.
            if (!found && Configuration.VisibleInShop)
            {
                if (Configuration.Shops == null || !Configuration.Shops.Any())
                    productService.ActivateForShop(artikel.ArtikelId);
                else
                    foreach (var shop in Configuration.Shops)
                        productService.ActivateForShop(artikel.ArtikelId, shop);
            }

            return artikel;
        }

        /// <summary>
        /// Writes the localized texts and the supplier articles of the product.
        /// </summary>
        private void CreateAdditionalProductData(SalesProduct salesProduct, IArtikel product, IProductService productService)
        {
            if (salesProduct.LocalizedTexts.Any())
            {
                // The tenant's language cache is resolved only when there are texts to write.
                var languages = _taggedServiceResolver.Resolve<ILanguageCache>(Configuration.Tenant);
                foreach (var pair in salesProduct.LocalizedTexts)
                {
                    // A text whose language code is not found in the cache is skipped without a
                    // log entry.
                    var language = languages.GetValue(pair.Key.LanguageCode.Else(string.Empty));
                    if (language == null)
                        continue;

                    // Fields missing from the translation fall back to the article's own name and
                    // texts, and UrlPath falls back to its default.
                    productService.AddOrUpdateArtikelLocalizedText(product.ArtikelId, language.SprachIdUsed,
                        pair.Value.ProductName.Else(product.Artikelname),
                        pair.Value.ShortDescription.Else(product.Kurzbeschreibung),
                        pair.Value.Description.Else(product.Beschreibung),
                        pair.Value.UrlPath.ElseDefault());
                }
            }

            foreach (var supplierProduct in salesProduct.SupplierProducts ?? Enumerable.Empty<MinimalSupplierProduct>())
            {
                // The supplier number takes precedence over the supplier name as the lookup key.
                var supplierName = supplierProduct.ProductIdentifier.SupplierNumber.HasValue
                    ? supplierProduct.ProductIdentifier.SupplierNumber.ForceGetValue()
                    : supplierProduct.ProductIdentifier.Supplier.ElseDefault();
                // When there is no key or no matching supplier, a warning is logged and this
                // supplier article is skipped; suppliers are never created here.
                var supplier = supplierName == null ? null : FindSupplier(supplierName, productService);
                if (supplier == null)
                {
                    logger.WarnFormat("Lieferant {0} nicht gefunden", supplierName);
                    continue;
                }

                // Only one row per article and supplier is used: the first existing one is
                // updated, otherwise a new instance is filled and saved.
                var dbSupplierProduct = productService.GetLieferArtikelByArtikelId(product.ArtikelId, supplier.LieferantId).FirstOrDefault()
                                        ?? productService.CreateInstance<ILieferArtikel>();
                dbSupplierProduct.ArtikelId = product.ArtikelId;
                dbSupplierProduct.LieferantId = supplier.LieferantId;
                if (supplierProduct.SupplierProductNumber.HasValue) dbSupplierProduct.LiefArtNr = supplierProduct.SupplierProductNumber.ForceGetValue();
                if (supplierProduct.SupplierProductName.HasValue) dbSupplierProduct.Name = supplierProduct.SupplierProductName.ForceGetValue();
                if (supplierProduct.SupplierStock.HasValue) dbSupplierProduct.Lagerbestand = supplierProduct.SupplierStock.ForceGetValue();
                // The supplier price is converted with the entry's own tax rate, or with the
                // article's MwSt when the entry has none.
                if (supplierProduct.PurchasePrice.HasValue)
                    dbSupplierProduct.EkNetto = supplierProduct.PurchasePrice.ForceGetValue().GetValueIn(PricePurity.Net, supplierProduct.TaxRate.Else(product.MwSt));
                productService.AddOrUpdateLiefArtikel(dbSupplierProduct);
            }
        }

        /// <summary>
        /// Marks the article as a father when the import carries feature combinations; the
        /// children are linked afterwards by InternalSaveProductFeatureReferences.
        /// </summary>
        private void CreateVariations(SalesProduct salesProduct, IArtikel product, IProductService productService)
        {
            // Without feature combinations there is nothing to do, and an article already marked
            // as a father is not saved again.
            if (!salesProduct.ProductFeatureCombinations.Any() || product.IstVater)
                return;

            product.IstVater = true;
            productService.AddOrUpdateArtikel(product);
        }
    }
}
