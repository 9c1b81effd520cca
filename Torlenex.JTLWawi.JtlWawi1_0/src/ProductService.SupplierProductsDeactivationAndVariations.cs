/*
 * Saves supplier products and their prices, deactivates duplicate barcodes and article-to-shop
 * links, and finds or creates article features (Eigenschaften) and their values. Most write
 * methods call CheckDisposed, change entities on the shared Context, and persist through
 * ExceptionService.ProcessWithRetry around SaveChanges. The feature methods build on each other:
 * EnsureEigenschaften calls EnsureEigenschaft for each feature and then EnsureEigenschaftWert for
 * each of its values. Each of these calls saves right away, so the generated id exists before the
 * next step uses it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Catel;
using DelegateDecompiler;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;

#pragma warning restore 1591

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    /// Artikelservice
    /// </summary>
    internal partial class ProductService :
        EfBaseProductService<JtlWawiDbContext, ProductService>,
        IProductServiceAsync, IProductServiceV1, IProductService, IBaseService, ISupportFeatures<IBaseService>,
        IDisposable, IKategorieBilderServiceFeature, IUnlimitedBulkPrices, IChangeListenerFeature,
        IProductQueryableService, ISupplierProductServiceAsync
    {
        /// <inheritdoc />
        public override int AddOrUpdateLiefArtikel(ILieferArtikel item)
        {
            CheckDisposed();

            Argument.IsNotNull(() => item);
            // The cast on the next line relies on this check that the caller passed the concrete
            // SupplierProduct entity.
            Argument.IsOfType<ILieferArtikel>(() => item, typeof(SupplierProduct));

            var artikel = (SupplierProduct)item;

            // The stored row is matched by LiefArtikelId, and the id returned below is the one
            // passed in, not one read back after saving.
            Context.SupplierProducts.Update(t => t.LiefArtikelId == item.LiefArtikelId, artikel);

            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());

            return item.LiefArtikelId;
        }

        /// <inheritdoc />
        public override void AddOrUpdateLiefArtikelPreis(ILieferantArtikelPreis item)
        {
            CheckDisposed();

            Argument.IsNotNull(() => item);
            Argument.IsOfType<ILieferantArtikelPreis>(() => item, typeof(SupplierProductPrice));

            var artikel = (SupplierProductPrice)item;

            Context.SupplierProductPrices.Update(t => t.LiefArtikelPreisId == item.LiefArtikelPreisId, artikel);

            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
        }

        /// <inheritdoc />
        public override IBulkPriceSession BeginBulkPriceSession(int articleId, bool clear = true)
        {
            // No CheckDisposed here; the session gets the same Context, and clear is passed
            // through unchanged.
            return new BulkPriceSession(Context, articleId, clear: clear);
        }

        /// <inheritdoc />
        public override void DeactivateBarcodeDuplicates(string cBarcode)
        {
            CheckDisposed();

            // Matching either the raw barcode or its GtinTransform form lets two notations of the
            // same code count as duplicates.
            var tmpn = Helper.GtinTransform(cBarcode);

            var botts = Context.Products.Decompile()
                .Where(artikel => artikel.EAN == cBarcode || artikel.EAN == tmpn)
                .Where(artikel => artikel.Aktiv)
                .OrderByDescending(artikel => artikel.Erstelldatum);

            // With fewer than two active matches there is nothing to deactivate, and no save
            // happens.
            if (botts.Count() < 2)
            {
                return;
            }

            // The first item in the newest-first order stays active. For example, with three
            // active matches the newest keeps Aktiv and the other two are set to false.
            var first = true;

            foreach (var artikel in botts)
            {
                if (first)
                {
                    first = false;
                    continue;
                }

                artikel.Aktiv = false;
            }

            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
        }


        /// <inheritdoc />
        public override void DeActivateForShop(int kArtikel)
        {
            CheckDisposed();

            try
            {
                // The shop ids are loaded into an array before the loop, so each nested call can
                // query the same Context while the loop runs.
                var shops = Context.EfShops.Select(shop => shop.ShopId).ToArray();

                foreach (var shop in shops)
                    DeActivateForShop(kArtikel, shop);
            }
            catch (Exception exc)
            {
                // Errors are only logged and not rethrown, so callers get no signal of failure.
                // The per-shop overload catches its own errors, so this catch mainly covers the
                // shop query.
                logger.Error(exc.Message, exc);
            }
        }

        /// <inheritdoc />
        public override void DeActivateForShop(int kArtikel, int kShop)
        {
            CheckDisposed();

            try
            {
                // A shop id of 0 skips all work, including the save.
                if (kShop != 0)
                {
                    var productShop = Context.ProductShops.Where(t => t.ArtikelId == kArtikel && t.ShopId == kShop)
                        .FirstOrDefault();

                    if (productShop != null)
                    {
                        var product = Context.Products.Where(t => t.ArtikelId == kArtikel).FirstOrDefault();

                        if (product != null)
                        {
                            // Before the link is removed, the shop id is recorded in a
                            // semicolon-separated function attribute. If the attribute is missing,
                            // shop 7 gives "7;". If it is "2;5;", shop 7 gives "2;5;7". If 7 is
                            // already listed, the attribute is left unchanged.
                            var stores = GetFunktionsAttribute(kArtikel, VmStoresactivated)?.Split(new [] {";"}, StringSplitOptions.RemoveEmptyEntries);
                            if (stores == null)
                            {
                                SetFunctionAttribute(kArtikel, VmStoresactivated, $"{kShop};");
                            }
                            else if (!stores.Contains(kShop.ToString(CultureInfo.InvariantCulture)))
                            {
                                SetFunctionAttribute(kArtikel, VmStoresactivated, $"{string.Join(";", stores.Distinct())};{kShop}");
                            }
                        }

                        // The shop link is removed even when no product row was found; only the
                        // attribute bookkeeping depends on the product.
                        Context.ProductShops.Remove(productShop);
                    }

                    // This save runs whenever kShop is non-zero, even if no link existed.
                    ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
                }
            }
            catch (Exception exc)
            {
                logger.Error(exc.Message, exc);
            }
        }

        /// <inheritdoc />
        public override void DeleteFunktionsAttribute(int articleId, string name)
        {
            CheckDisposed();
            RemoveAttributeValue(articleId, name, 0, 0);
        }

        /// <inheritdoc />
        public override int EnsureEigenschaft(int articleId, string name, bool useSystemLanguage)
        {
            // The lookup is scoped to one article and one language, and compares the lower-cased
            // stored names against the prepared pattern.
            var namePattern = name.PrepareAsSearchFilter();

            // The same language id is used for the search and for the first name row of a new
            // feature.
            var langId = useSystemLanguage ? GetSystemLanguageUsedId() : GetDefaultSpracheUsedId();

            var eigenschaft = (from t in Context.Features
                join k in Context.FeatureLanguages on t.EigenschaftId equals k.EigenschaftId
                where k.SprachId == langId &&
                      t.ArtikelId == articleId &&
                      k.Name != null && k.Name.ToLower() == namePattern
                select t).FirstOrDefault();

            if (eigenschaft == null)
            {
                // A new feature starts active and selectable, with type SELECTBOX and sort 1.
                eigenschaft = new Feature()
                {
                    ArtikelId = articleId,
                    Aktiv = true,
                    Waehlbar = true,
                    Typ = "SELECTBOX",
                    Sort = 1
                };

                eigenschaft.Sprachen.Add(new FeatureLanguage
                {
                    SprachId = langId,
                    Name = name
                });

                // When the system language is used, a second name row in the default language is
                // added, so the feature also has a name there.
                if (useSystemLanguage)
                {
                    eigenschaft.Sprachen.Add(new FeatureLanguage()
                    {
                        SprachId = GetDefaultSpracheUsedId(),
                        Name = name
                    });
                }

                Context.Features.Add(eigenschaft);
            }

            // An existing but inactive feature is reactivated rather than duplicated.
            if (!eigenschaft.Aktiv)
            {
                eigenschaft.Aktiv = true;
            }

            // Saving here fills EigenschaftId for both new and existing features before it is
            // returned.
            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());

            return eigenschaft.EigenschaftId;
        }

        /// <inheritdoc />
        public override KeyValuePair<KeyValuePair<string, int>, IEnumerable<KeyValuePair<string, int>>>[] EnsureEigenschaften(
            int artikelId, bool useSystemLanguage, params KeyValuePair<string, IEnumerable<string>>[] eigenschaften)
        {
            // ToArray forces every ensure call and its save to run inside this call. For example,
            // ("Farbe", ["rot","blau"]) yields (("Farbe", featureId), [("rot", id1), ("blau",
            // id2)]).
            return eigenschaften.Select(pair => new {pair, id = EnsureEigenschaft(artikelId, pair.Key, useSystemLanguage)})
                .Select(t => new KeyValuePair<KeyValuePair<string, int>, IEnumerable<KeyValuePair<string, int>>>(
                    new KeyValuePair<string, int>(t.pair.Key, t.id),
                    t.pair.Value.Select(val => new KeyValuePair<string, int>(val,
                        EnsureEigenschaftWert(t.id, val, useSystemLanguage))).ToArray()))
                .ToArray();
        }

        /// <inheritdoc />
        public override int EnsureEigenschaftWert(int artikelId, string eigenschaftName, string eigenschaftWert, bool useSystemLanguage)
        {
            // This overload resolves the feature by name first, so it may create the feature
            // before creating the value.
            var eigenschaftId = EnsureEigenschaft(artikelId, eigenschaftName, useSystemLanguage);

            return EnsureEigenschaftWert(eigenschaftId, eigenschaftWert, useSystemLanguage);
        }

        /// <inheritdoc />
        public override int EnsureEigenschaftWert(int eigenschaftId, string eigenschaftWert, bool useSystemLanguage)
        {
            var namePattern = eigenschaftWert.PrepareAsSearchFilter();

            var langId = useSystemLanguage ? GetSystemLanguageUsedId() : GetDefaultSpracheUsedId();

            // The same pattern as for features applies: one feature, one language, matched against
            // lower-cased names.
            var eigenschaftWertObj = (from t in Context.FeatureValues
                join k in Context.FeatureValueLanguages on t.EigenschaftWertId equals k.EigenschaftWertId
                where k.SprachId == langId &&
                      t.EigenschaftId == eigenschaftId &&
                      k.Name != null && k.Name.ToLower() == namePattern
                select t).FirstOrDefault();

            if (eigenschaftWertObj == null)
            {
                // A new value starts active and visible (Inet), with sort 1.
                eigenschaftWertObj = new FeatureValue
                {
                    EigenschaftId = eigenschaftId,
                    Aktiv = true,
                    Inet = true,
                    Sort = 1
                };

                Context.FeatureValues.Add(eigenschaftWertObj);

                eigenschaftWertObj.Sprachen.Add(new FeatureValueLanguage()
                {
                    SprachId = langId,
                    Name = eigenschaftWert
                });

                // As with features, the default language gets its own name row when the system
                // language is chosen.
                if (useSystemLanguage)
                {
                    eigenschaftWertObj.Sprachen.Add(new FeatureValueLanguage()
                    {
                        SprachId = GetDefaultSpracheUsedId(),
                        Name = eigenschaftWert
                    });
                }
            }

            if (!eigenschaftWertObj.Aktiv)
            {
                eigenschaftWertObj.Aktiv = true;
            }

            // The save assigns EigenschaftWertId before it is returned.
            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());

            return eigenschaftWertObj.EigenschaftWertId;
        }
    }
}
