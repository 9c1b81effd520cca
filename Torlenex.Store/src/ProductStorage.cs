/*
 * Stores sales products in the JTL-Wawi database through an IProductService: it creates or updates
 * the article, its additional data and its variations, then links variant children to their father
 * article. Each save takes an optional product service. When none is passed, it resolves one for
 * the configured tenant, opens a transaction itself, and commits or rolls back and disposes both.
 * When one is passed, the caller owns both, and nested calls write through the same service and
 * transaction. Existing articles are located by TryFindProduct, which tries the configured
 * identifier fields in order. With no configured fields, it tries id, article number, EAN,
 * manufacturer number and supplier number. InternalStoreProduct stores missing variant children
 * recursively before InternalSaveProductFeatureReferences links them to the father.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Common.Logging;
using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.Core.DependencyInjection;
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Exceptions;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Caching;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;

namespace Torlenex.Store
{
    [AdditionalBindings(typeof(BaseProductStorage))]
    internal partial class ProductStorage : BaseProductStorage
    {
        /// <summary>
        /// Supplies a tenant-bound IProductService whenever a caller passes none.
        /// </summary>
        private readonly IJtlWawiDatabaseService _wawiDatabaseService;
        /// <summary>
        /// Resolves the per-tenant manufacturer cache that FindManufactor consults before the
        /// database.
        /// </summary>
        private readonly ITaggedServiceResolver _taggedServiceResolver;

        private static readonly ILog logger = LogManager.GetLogger(typeof(ProductStorage));

        public ProductStorage(IJtlWawiDatabaseService wawiDatabaseService, ITaggedServiceResolver taggedServiceResolver)
        {
            // Both dependencies are required, so construction fails at once rather than at the
            // first save.
            if (wawiDatabaseService == null) throw new ArgumentNullException(nameof(wawiDatabaseService));
            if (taggedServiceResolver == null) throw new ArgumentNullException(nameof(taggedServiceResolver));

            _wawiDatabaseService = wawiDatabaseService;
            _taggedServiceResolver = taggedServiceResolver;
        }

        /// <summary>
        /// Marks the sales product's article as father and points each combination's child article
        /// at it and at its property value combination. Returns the number of children saved.
        /// Returns 0 when the father or any child cannot be found, and InternalStoreProduct turns
        /// that into an exception by comparing the count.
        /// </summary>
        protected override int InternalSaveProductFeatureReferences(SalesProduct salesProduct, IProductService productService,
            params ProductFeatureCombinationEntry[] productFeatures)
        {
            // Only when no service is passed does this method own the service and the transaction;
            // the finally block disposes them under the same condition.
            var productServiceIntern = productService ?? _wawiDatabaseService.GetElementByTenant<IProductService>(Configuration.Tenant);
            DbTransaction transaction = null;

            try
            {
                if (productService == null)
                {
                    transaction = productServiceIntern.BeginTransaction();
                }

                IArtikel fatherArtikel;
                if (!TryFindProduct(salesProduct, productServiceIntern, out fatherArtikel))
                {
                    logger.ErrorFormat(
                        "Verknüpfen von Vater zu Kind Artikel nicht möglich, Vater wurde nicht gefunden.");
                    return 0;
                }

                // The father is saved before the loop so that its ArtikelId can be written into
                // each child below.
                fatherArtikel.IstVater = true;
                var savedArticles = 0;

                try
                {
                    productServiceIntern.AddOrUpdateArtikel(fatherArtikel);
                }
                catch (Exception e)
                {
                    // Logged and rethrown; the outer catch rolls back an owned transaction and
                    // logs again.
                    logger.ErrorFormat("Fehler beim Speichern des Vaterartikels", e);
                    throw;
                }

                foreach (var productFeatureCombinationEntry in productFeatures)
                {
                    // Ensures the property value combination for this entry exists under the
                    // father's product id and returns its id; the father's ProductId must hold a
                    // value here.
                    var combinationId = VarCombiFields(salesProduct.ProductIdentifier.ProductId.ForceGetValue(), productFeatureCombinationEntry, productServiceIntern);

                    var childProduct = productFeatureCombinationEntry.Product;

                    IArtikel childArtikel;
                    if (!TryFindProduct(childProduct, productServiceIntern, out childArtikel))
                    {
                        logger.ErrorFormat(
                            "Verknüpfen von Vater zu Kind Artikel nicht möglich, Kind wurde nicht gefunden.");
                        // This path returns 0 with no commit, even when earlier children in the
                        // loop were already written.
                        return 0;
                    }

                    // Links the child both to the father and to the combination id obtained above.
                    childArtikel.VaterArtikelId = fatherArtikel.ArtikelId;
                    childArtikel.EigenschaftKombiId = combinationId;

                    try
                    {
                        productServiceIntern.AddOrUpdateArtikel(childArtikel);
                        savedArticles++;
                    }
                    catch (Exception e)
                    {
                        logger.ErrorFormat("Fehler beim Speichern des Kind Artikels (Verknüpfung)", e);
                        throw;
                    }
                }

                // Commits only a transaction this method opened; with a caller-supplied service
                // the caller decides.
                transaction?.Commit();
                return savedArticles;
            }
            catch (Exception e)
            {
                // Rolls back only an owned transaction, then rethrows so the caller sees the
                // failure.
                transaction?.Rollback();
                logger.ErrorFormat("Fehler beim Speichern einer Produktbeziehung", e);
                throw;
            }
            finally
            {
                if (productService == null)
                {
                    productServiceIntern.Dispose();
                    transaction?.Dispose();
                }
            }
        }

        /// <summary>
        /// Turns the combination entry into its fields and lets the product service create any
        /// missing property value combinations, passing the configured system-language setting.
        /// </summary>
        private int VarCombiFields(int productId, ProductFeatureCombinationEntry variationCombination, IProductService productServiceIntern)
        {
            var fields = variationCombination.ToArray();
            return productServiceIntern.EnsureEigenschaftWertKombis(productId, Configuration.UseSystemLanguage, fields);
        }

        /// <summary>
        /// Creates or updates the article for a sales product, then its additional data and
        /// variations, then stores any missing variant children and links them to it. The out
        /// product is null when an exception escapes. The return value is false when a recursive
        /// child store returned false.
        /// </summary>
        protected override bool InternalStoreProduct(SalesProduct salesProduct, IProductService productService, out IArtikel product)
        {
            var productServiceIntern = productService ?? _wawiDatabaseService.GetElementByTenant<IProductService>(Configuration.Tenant);
            DbTransaction transaction = null;
            var success = true;

            try
            {
                if (productService == null)
                {
                    transaction = productServiceIntern.BeginTransaction();
                }

                product = CreateOrUpdateArticle(salesProduct, productServiceIntern);

                CreateAdditionalProductData(salesProduct, product, productServiceIntern);

                CreateVariations(salesProduct, product, productServiceIntern);

                // Example: a father with three combinations, one child not yet in the database.
                // That child is stored recursively, then all three are linked, and any linked
                // count other than 3 throws.
                if (salesProduct.ProductFeatureCombinations.Any())
                {
                    // Anlege der Artikelrelationen, ist der Vater angelegt
                    foreach (var productFeatureCombinationEntry in salesProduct.ProductFeatureCombinations)
                    {
                        var productEntryProduct = productFeatureCombinationEntry.Product;
                        IArtikel entryProduct;
                        if (!TryFindProduct(productEntryProduct, productServiceIntern, out entryProduct))
                        {
                            // Passes the current service so the child is written inside the same
                            // transaction; &= keeps success false once any child returns false.
                            success &= InternalStoreProduct(productEntryProduct, productServiceIntern, out entryProduct);
                        }
                    }

                    // Jetzt müssen beim Vater die Eigenschaften angelegt und beim Kind verknüpft werden.
                    var childs = InternalSaveProductFeatureReferences(salesProduct, productServiceIntern,
                        salesProduct.ProductFeatureCombinations.ToArray());

                    // Hat die Anzahl der Verknüpften den Count
                    if (childs != salesProduct.ProductFeatureCombinations.Count)
                    {
                        // A mismatch, such as the 0 returned when a father or child was not found,
                        // becomes an exception. The catch below then rolls back an owned
                        // transaction, or the caller's catch handles it.
                        var assertException = new InvalidOperationException("Es wurde nicht die Korrekte Anzahl an Kindern angelegt");
                        logger.WarnFormat(assertException.Message, assertException);
                        throw assertException;
                    }
                }

                transaction?.Commit();
            }
            catch (Exception e)
            {
                transaction?.Rollback();
                logger.ErrorFormat("Fehler beim Speichern einer Produktes", e);
                // Callers that catch the rethrown exception see a null product.
                product = null;
                throw;
            }
            finally
            {
                if (productService == null)
                {
                    productServiceIntern.Dispose();
                    transaction?.Dispose();
                }
            }


            return success;
        }

        /// <summary>
        /// The company-name lookup runs only when the lookup by supplier number gives null.
        /// </summary>
        private static ILieferant FindSupplier(string supplier, IProductService productService)
        {
            return productService.GetLieferantByNummer(supplier) ?? productService.GetLieferantByFirma(supplier);
        }

        /// <summary>
        /// Resolves supplier and manufacturer first, because the supplier and manufacturer number
        /// lookups are scoped to their ids. Then it tries identifiers until one finds an article.
        /// </summary>
        private bool TryFindProduct(SalesProduct product, IProductService productService,
            out IArtikel artikel)
        {
            artikel = null;
            try
            {
                ILieferant lieferant = null;
                if (product.ProductIdentifier.Supplier.HasValue)
                {
                    lieferant = FindSupplier(product.ProductIdentifier.Supplier.ElseDefault(), productService);
                }

                IHersteller hersteller = null;
                if (product.ProductIdentifier.Manufactor.HasValue)
                {
                    hersteller = FindManufactor(product.ProductIdentifier.Manufactor.ElseDefault(), productService);
                }

                // With configured identifiers, each is tried in order. In CreateAndUpdate mode the
                // last one is final, so a missing value there throws
                // ProductIdentifierNotSetException instead of returning false. Example: fields
                // [Ean, Artikelnummer], CreateAndUpdate, neither set: the EAN lookup returns
                // false, then the article number lookup throws.
                if (Configuration.IdentifierFields != null && Configuration.IdentifierFields.Any())
                {
                    // Compared by value, so an earlier occurrence of the same identifier field
                    // also counts as final.
                    var lastField = Configuration.IdentifierFields.Last();

                    foreach (var identifierField in Configuration.IdentifierFields)
                    {
                        switch (identifierField)
                        {
                            case IdentityToFind.Artikelnummer:
                                if (FindProductByArticleNumber(product.ProductIdentifier.ProductNumber, productService, out artikel, identifierField == lastField && Configuration.CreationMode == ProductCreationMode.CreateAndUpdate))
                                {
                                    return true;
                                }
                                break;
                            case IdentityToFind.Ean:
                                if (FindProductByArticleEan(product.ProductIdentifier.Ean, productService, out artikel, identifierField == lastField && Configuration.CreationMode == ProductCreationMode.CreateAndUpdate))
                                {
                                    return true;
                                }
                                break;
                            case IdentityToFind.Han:
                                // Without a resolved manufacturer the id is 0, which
                                // FindProductByArticleHan treats like a missing number.
                                if (FindProductByArticleHan(product.ProductIdentifier.ManufactorProductNumber, hersteller?.HerstellerId ?? 0, productService, out artikel, identifierField == lastField && Configuration.CreationMode == ProductCreationMode.CreateAndUpdate))
                                {
                                    return true;
                                }
                                break;
                            case IdentityToFind.Lan:
                                // Without a resolved supplier, 0 is passed as the supplier id to
                                // the lookup.
                                if (FindProductBySupplierArticleNumber(product.ProductIdentifier.SupplierProductNumber, productService, lieferant?.LieferantId ?? 0, out artikel, identifierField == lastField && Configuration.CreationMode == ProductCreationMode.CreateAndUpdate))
                                {
                                    return true;
                                }
                                break;
                            case IdentityToFind.Artikelname:
                                // These identifiers are only logged, and the loop moves on to the
                                // next field.
                                logger.Warn("Suche beim Artikelnamen nicht implementiert");
                                break;
                            case IdentityToFind.Asin:
                                logger.Warn("Suche bei der Asin nicht implementiert");
                                break;
                            case IdentityToFind.Isbn:
                                logger.Warn("Suche bei der Isbn nicht implementiert");
                                break;
                            case IdentityToFind.Upc:
                                logger.Warn("Suche bei der Upc nicht implementiert");
                                break;
                            case IdentityToFind.Id:
                                if (FindProductById(product.ProductIdentifier.ProductId, productService, out artikel, identifierField == lastField && Configuration.CreationMode == ProductCreationMode.CreateAndUpdate))
                                {
                                    return true;
                                }

                                break;
                            default:
                                // Any identifier value not listed in this switch aborts the
                                // search.
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                }
                else
                {
                    // Probiere alle aus
                    // Finde mit ID
                    if (FindProductById(product.ProductIdentifier.ProductId, productService, out artikel, false))
                    {
                        return true;
                    }

                    // Finde über Artikelnummer
                    if (FindProductByArticleNumber(product.ProductIdentifier.ProductNumber, productService,
                        out artikel, false))
                    {
                        return true;
                    }

                    // Finde über EAN
                    if (FindProductByArticleEan(product.ProductIdentifier.Ean, productService, out artikel, false))
                    {
                        return true;
                    }

                    // Finde über HAN
                    if (FindProductByArticleHan(product.ProductIdentifier.ManufactorProductNumber, hersteller?.HerstellerId ?? 0, productService,
                        out artikel, false))
                    {
                        return true;
                    }

                    // Finde über SAN
                    if (FindProductBySupplierArticleNumber(product.ProductIdentifier.SupplierProductNumber,
                        productService, lieferant?.LieferantId ?? 0, out artikel, false))
                    {
                        return true;
                    }

                    // Reached when every identifier either had no value or matched nothing. None
                    // of these lookups is final, so a missing identifier returns false here
                    // instead of throwing.
                    artikel = null;
                    logger.WarnFormat($"Kein Identifier um einen Lieferartikel zu finden vorhanden");
                    return false;
                }

                // After the loop, artikel holds the last lookup's result, which is null whenever
                // that lookup returned false.
                if (artikel != null)
                {
                    return true;
                }

                return false;
            }
            finally
            {
                // Runs on every exit, including exceptions, and traces that a new article is
                // needed whenever nothing was found.
                if (artikel == null)
                {
                    logger.TraceFormat($"Kein Artikel gefunden, Es muss ein neuer angelegt werden");
                }
            }
        }

        /// <summary>
        /// Finds the existing father through the children: each variant that can be found
        /// contributes its VaterArtikelId, and each nonzero father id is loaded once. The first
        /// loaded father is returned, and any other distinct fathers are dropped.
        /// </summary>
        private bool TryFindFatherProduct(SalesProduct product, IProductService productService,
            out IArtikel artikel)
        {
            var foundChilds = new List<IArtikel>();

            foreach (var variant in product.ProductFeatureCombinations.Select(x => x.Product))
            {
                IArtikel tempArtikel;
                if (TryFindProduct(variant, productService, out tempArtikel))
                {
                    foundChilds.Add(tempArtikel);
                }
            }

            IList<IArtikel> foundFathers = new List<IArtikel>();

            foreach (var article in foundChilds)
            {
                // The All check skips fathers already loaded, so two children of the same father
                // cause one lookup.
                if (article.VaterArtikelId.GetValueOrDefault() != 0 && foundFathers.All(x => x.ArtikelId != article.VaterArtikelId))
                {
                    var father = productService.FindProductById(article.VaterArtikelId.GetValueOrDefault());
                    if (father != null)
                    {
                        foundFathers.Add(father);
                    }
                }
            }

            foundFathers.Select(x => x.ArtikelId).Distinct().Count();


            artikel = foundFathers.FirstOrDefault();
            return foundFathers.Any();
        }

        /// <summary>
        /// Checks the tenant's manufacturer cache first. On a miss it searches the manufacturer
        /// list by exact name, and SingleOrDefault throws if more than one manufacturer has that
        /// name.
        /// </summary>
        private IHersteller FindManufactor(string manufactor, IProductService productService)
        {
            IHersteller manufactorIn;
            if (_taggedServiceResolver.Resolve<IManufactorCache>(Configuration.Tenant).TryGetValue(manufactor, out manufactorIn))
            {
                return manufactorIn;
            }

            return productService.HerstellerListe.AsQueryable()
                .SingleOrDefault(x => x.Name == manufactor);
        }

        #region Find Product

        /// <summary>
        /// Pattern shared by the lookups below: a present identifier triggers a lookup whose result
        /// decides true or false. An absent one throws ProductIdentifierNotSetException only when
        /// final, and otherwise returns false with a null article.
        /// </summary>
        private static bool FindProductById(May<int> productIdMay, IProductService productService,
            out IArtikel artikel, bool final)
        {
            if (productIdMay.HasValue)
            {
                var productId = productIdMay.ForceGetValue();
                artikel = productService.FindProductById(productId);
                return artikel != null;
            }
            if (final)
            {
                throw new ProductIdentifierNotSetException(IdentityToFind.Id);
            }

            artikel = null;
            return false;
        }

        private static bool FindProductByArticleNumber(May<string> articleNumberMay, IProductService productService,
            out IArtikel artikel, bool final)
        {
            if (articleNumberMay.HasValue)
            {
                var articleNumber = articleNumberMay.ForceGetValue();
                artikel = productService.FindProductByProductNumber(articleNumber);
                return artikel != null;
            }
            if (final)
            {
                throw new ProductIdentifierNotSetException(IdentityToFind.Artikelnummer);
            }

            artikel = null;
            return false;
        }

        /// <summary>
        /// The supplier id limits the search to that supplier's product numbers; it is 0 when no
        /// supplier was resolved.
        /// </summary>
        private static bool FindProductBySupplierArticleNumber(May<string> supplierArticleNumberMay, IProductService productService, int supplierId,
            out IArtikel artikel, bool final)
        {
            if (supplierArticleNumberMay.HasValue)
            {
                var supplierArticleNumber = supplierArticleNumberMay.ForceGetValue();
                artikel = productService.FindProductBySupplierProductNumber(supplierId, supplierArticleNumber);
                return artikel != null;
            }
            if (final)
            {
                throw new ProductIdentifierNotSetException(IdentityToFind.Lan);
            }

            artikel = null;
            return false;
        }

        private static bool FindProductByArticleEan(May<string> eanMay, IProductService productService,
            out IArtikel artikel, bool final)
        {
            if (eanMay.HasValue)
            {
                var ean = eanMay.ForceGetValue();
                artikel = productService.FindProductByEan(ean);
                return artikel != null;
            }
            if (final)
            {
                throw new ProductIdentifierNotSetException(IdentityToFind.Ean);
            }
            artikel = null;
            return false;
        }

        private static bool FindProductByArticleHan(May<string> hanMay, int manufactorId, IProductService productService,
            out IArtikel artikel, bool final)
        {
            // Needs both a number and a nonzero manufacturer id; otherwise it counts as an unset
            // identifier and throws when final.
            if (hanMay.HasValue && manufactorId != 0)
            {
                var han = hanMay.ForceGetValue();
                artikel = productService.FindProductByManufactorProductNumber(manufactorId, han);
                return artikel != null;
            }
            if (final)
            {
                throw new ProductIdentifierNotSetException(IdentityToFind.Han);
            }

            artikel = null;
            return false;
        }

        #endregion
    }
}
