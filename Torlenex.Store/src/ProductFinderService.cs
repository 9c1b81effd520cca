/*
 * Looks up an existing article (IArtikel) or supplier article (ILieferArtikel) in an
 * IProductService from the values carried by an IProductIdentifier. TryFindProduct first resolves
 * a supplier id and a manufacturer id through replaceable lookup delegates. It then runs the
 * private finders, either in the order of the caller's IdentityToFind list or in a fixed fallback
 * order, and stops at the first hit. TryFindSupplierProduct does the same for supplier articles of
 * one supplier id, and only that method passes final as true. Each finder treats a missing or
 * blank value as unset and returns false with a null result, unless final asks it to throw
 * ProductIdentifierNotSetException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Logging;
using Torlenex.Core.Saver;
using Torlenex.Core.Services.Model;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Exceptions;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Value;

namespace Torlenex.Store
{
    /// <summary>
    /// All finders are static and receive the IProductService as an argument. The two lookup
    /// delegates are the only per-instance state used here besides NotFoundAsWarning.
    /// </summary>
    class ProductFinderService : BaseProductFinderService
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(ProductFinderService));

        /// <summary>
        /// Defaults that the setters fall back to when they are given null.
        /// </summary>
        private static readonly Func<string, IProductService, int?> default_manufactor_fetch = FindManufactor;
        private static readonly Func<string, IProductService, int?> default_supplier_fetch = FindSupplier;

        /// <summary>
        /// Replaced through SetManufactorFetch. TryFindProduct calls it with the manufacturer name
        /// to get the id that the IArtikel Han lookup needs.
        /// </summary>
        private Func<string, IProductService, int?> _manufactorFetch = default_manufactor_fetch;
        /// <summary>
        /// Replaced through SetSupplierFetch. TryFindProduct calls it only when the identifier has
        /// a supplier name but no supplier id.
        /// </summary>
        private Func<string, IProductService, int?> _supplierFetch = default_supplier_fetch;

        public ProductFinderService()
        {

        }

        /// <summary>
        /// Treats the text first as a supplier number and then, if that yields null, as the company
        /// name. It returns null when neither matches. For example, a value "1042" that matches no
        /// supplier number is retried as a company name.
        /// </summary>
        private static int? FindSupplier(string supplier, IProductService productService)
        {
            var lieferant = productService.GetLieferantByNummer(supplier) ?? productService.GetLieferantByFirma(supplier);

            return lieferant?.LieferantId;
        }

        public override void SetSupplierFetch(Func<string, IProductService, int?> findSupplierFunc)
        {
            // Passing null restores the default lookup instead of leaving the field null, so
            // TryFindProduct can invoke the delegate without a null check.
            _supplierFetch = findSupplierFunc ?? default_supplier_fetch;
        }

        public override void SetManufactorFetch(Func<string, IProductService, int?> findManufactorFunc)
        {
            // Same null-to-default rule as the supplier setter.
            _manufactorFetch = findManufactorFunc ?? default_manufactor_fetch;
        }

        private static int? FindManufactor(string manufactor, IProductService productService)
        {
            // SingleOrDefault returns null when no manufacturer has this name. It throws
            // InvalidOperationException when two or more share the name, and TryFindProduct has no
            // catch, so that exception reaches its caller.
            return productService.HerstellerListe.AsQueryable().SingleOrDefault(x => x.Name == manufactor)?.HerstellerId;
        }

        #region private find methodes

        /// <summary>
        /// Pattern shared by the IArtikel finders: a usable value triggers one lookup, and whether
        /// a result came back is the return value. An unusable value gives false and a null
        /// artikel, or ProductIdentifierNotSetException naming the identity when final is true.
        /// </summary>
        private static bool FindProductById(May<int> productIdMay, IProductService productService, out IArtikel artikel, bool final)
        {
            // The check compares ElseDefault() with default(int), so an id of 0 is handled exactly
            // like a missing id and is never looked up.
            if (productIdMay.ElseDefault() != default)
            {
                var productId = productIdMay.ForceGetValue();
                artikel = productService.FindProductById(productId);
                return artikel != null;
            }

            if (final) throw new ProductIdentifierNotSetException(IdentityToFind.Id);
            artikel = null;
            return false;
        }


        private static bool FindProductByArticleNumber(May<string> articleNumberMay, IProductService productService, out IArtikel artikel, bool final)
        {
            // A blank or whitespace-only article number counts as unset, the same as a missing
            // one.
            if (!string.IsNullOrWhiteSpace(articleNumberMay.ElseDefault()))
            {
                var artnr = articleNumberMay.ForceGetValue();
                artikel = productService.FindProductByProductNumber(artnr);
                return artikel != null;
            }

            if (final) throw new ProductIdentifierNotSetException(IdentityToFind.Artikelnummer);
            artikel = null;
            return false;
        }


        /// <summary>
        /// TryFindProduct calls this only after it has resolved a supplier id, because the service
        /// lookup is scoped to that supplier.
        /// </summary>
        private static bool FindProductBySupplierArticleNumber(
            May<string> supplierArticleNumberMay,
            IProductService productService,
            int supplierId, out IArtikel artikel, bool final)
        {
            if (!string.IsNullOrWhiteSpace(supplierArticleNumberMay.ElseDefault()))
            {
                var supplierArtNo = supplierArticleNumberMay.ForceGetValue();
                artikel = productService.FindProductBySupplierProductNumber(supplierId, supplierArtNo);
                return artikel != null;
            }

            if (final) throw new ProductIdentifierNotSetException(IdentityToFind.Lan);
            artikel = null;
            return false;
        }

        /// <summary>
        /// Appends to the caller's collection every article whose additional field named
        /// value.Key.Name matches value.Value. It then reports whether the collection is non-empty,
        /// so the caller must pass an empty collection to read the result as "this field matched".
        /// It needs the IProductServiceV1 feature; without that feature, or with a null value,
        /// nothing is added.
        /// </summary>
        private static bool FindProductByAdditionalIdentifier(KeyValuePair<IEntityAdditionalField, object> value,
            IProductService productService, ICollection<IArtikel> artikels, bool final)
        {
            if (value.Value != null &&
                productService.SupportsFeature<IProductServiceV1>())
            {
                // The as-cast passes null when the stored value is not IConvertible.
                artikels.AddRange(productService.GetFeatureSet<IProductServiceV1>()
                    .GetArtikelByAttributeMapping(value.Key.Name,
                        value.Value as IConvertible));
                return artikels.Any();
            }

            if (final) throw new ProductIdentifierNotSetException(IdentityToFind.Artikelname);

            return false;
        }

        private static bool FindProductByArticleEan(May<string> eanMay, IProductService productService, out IArtikel artikel, bool final)
        {
            if (!string.IsNullOrWhiteSpace(eanMay.ElseDefault()))
            {
                var ean = eanMay.ForceGetValue();
                artikel = productService.FindProductByEan(ean);
                return artikel != null;
            }

            if (final) throw new ProductIdentifierNotSetException(IdentityToFind.Ean);
            artikel = null;
            return false;
        }

        private static bool FindProductByArticleIsbn(May<string> isbnMay, IProductService productService, out IArtikel artikel, bool final)
        {
            if (!string.IsNullOrWhiteSpace(isbnMay.ElseDefault()))
            {
                var isbn = isbnMay.ForceGetValue();
                // The number, EAN, id and Han finders use dedicated service methods. The ISBN,
                // ASIN, UPC and EPID finders instead query the Products set directly and take the
                // first match, so among duplicates the query's first result wins.
                artikel = productService.Products.AsQueryable().FirstOrDefault(x => x.ISBN == isbn);
                return artikel != null;
            }

            if (final) throw new ProductIdentifierNotSetException(IdentityToFind.Upc);
            artikel = null;
            return false;
        }

        private static bool FindProductByArticleEpid(May<string> ebayProductIdMay, IProductService productService, out IArtikel artikel, bool final)
        {
            if (!string.IsNullOrWhiteSpace(ebayProductIdMay.ElseDefault()))
            {
                var ebayProductId = ebayProductIdMay.ForceGetValue();
                artikel = productService.Products.AsQueryable().FirstOrDefault(x => x.EPID == ebayProductId);
                return artikel != null;
            }

            if (final) throw new ProductIdentifierNotSetException(IdentityToFind.Upc);
            artikel = null;
            return false;
        }

        private static bool FindProductByArticleUpc(May<string> upcMay, IProductService productService, out IArtikel artikel, bool final)
        {
            if (!string.IsNullOrWhiteSpace(upcMay.ElseDefault()))
            {
                var upc = upcMay.ForceGetValue();
                artikel = productService.Products.AsQueryable().FirstOrDefault(x => x.UPC == upc);
                return artikel != null;
            }

            if (final) throw new ProductIdentifierNotSetException(IdentityToFind.Upc);
            artikel = null;
            return false;
        }

        private static bool FindProductByArticleAsin(May<string> asinMay, IProductService productService, out IArtikel artikel, bool final)
        {
            if (!string.IsNullOrWhiteSpace(asinMay.ElseDefault()))
            {
                var asin = asinMay.ForceGetValue();
                artikel = productService.Products.AsQueryable().FirstOrDefault(x => x.ASIN == asin);
                return artikel != null;
            }

            if (final) throw new ProductIdentifierNotSetException(IdentityToFind.Upc);
            artikel = null;
            return false;
        }

        private static bool FindProductByArticleHan(May<string> hanMay, int manufactorId, IProductService productService,
            out IArtikel artikel, bool final)
        {
            // Both parts are required: a non-blank value and a non-zero manufacturer id. If either
            // is missing, the identity counts as unset.
            if (!string.IsNullOrWhiteSpace(hanMay.ElseDefault()) && manufactorId != default)
            {
                var han = hanMay.ForceGetValue();
                artikel = productService.FindProductByManufactorProductNumber(manufactorId, han);
                return artikel != null;
            }

            if (final) throw new ProductIdentifierNotSetException(IdentityToFind.Han);
            artikel = null;
            return false;
        }

        #endregion

        /// <summary>
        /// Returns true with the first matching article. When identities is null or empty, a fixed
        /// order is used. Otherwise the list order is followed, and the product id is always tried
        /// first. Every finder here runs with final false, so an unset identifier is skipped and
        /// never raises ProductIdentifierNotSetException.
        /// </summary>
        public override bool TryFindProduct(IProductIdentifier identifier, IProductService productService, 
            IdentityToFind[] identities, out IArtikel product)
        {
            product = null;

            // There is no catch. Exceptions from the lookups propagate, and the finally block
            // still logs when nothing was found.
            try
            {
                int? supplierId = null;

                // An explicit supplier id takes priority; the name lookup through _supplierFetch
                // runs only when no id is present.
                if (identifier.SupplierId.HasValue)
                {
                    supplierId = identifier.SupplierId.ForceGetValue();
                }
                else if (identifier.Supplier.HasValue)
                {
                    supplierId = _supplierFetch(identifier.Supplier.ElseDefault(), productService);

                    if (supplierId.HasValue)
                    {
                        // Writes the resolved id back into the caller's identifier, so a later
                        // call with the same identifier skips the name lookup. A failed lookup
                        // leaves SupplierId unchanged.
                        identifier.SupplierId = supplierId.Value;
                    }
                }

                int? manufactorId = null;

                if (identifier.Manufactor.HasValue)
                {
                    // Unlike the supplier id, the manufacturer id is not stored on the identifier
                    // and is resolved again on every call.
                    manufactorId = _manufactorFetch(identifier.Manufactor.ElseDefault(), productService);
                }

                if (identities != null && identities.Any())
                {
                    // This runs before the list, so a hit on the product id returns even when Id
                    // is not listed. An Id entry in the list then repeats the same lookup.
                    if (FindProductById(identifier.ProductId, productService, out product, false))
                        return true;

                    // Array order sets the priority. For example, with [Ean, Artikelnummer] and
                    // both values set, the EAN match is returned if one exists, and the article
                    // number is tried only otherwise.
                    foreach (var toFind in identities)
                    {
                        switch (toFind)
                        {
                            case IdentityToFind.Artikelnummer:
                                if (FindProductByArticleNumber(identifier.ProductNumber, productService, out product,
                                    false)) return true;
                                break;

                            case IdentityToFind.Ean:
                                // This list path reads identifier.Gtin, while the fallback path
                                // below reads identifier.Ean.
                                if (FindProductByArticleEan(identifier.Gtin, productService, out product, false
                                )) return true;
                                break;

                            case IdentityToFind.Han:
                                // Skipped without logging when no manufacturer id was resolved,
                                // because the lookup needs that id.
                                if (manufactorId.HasValue &&
                                    FindProductByArticleHan(identifier.ManufactorProductNumber, manufactorId.Value,
                                        productService, out product, false)) return true;
                                break;

                            case IdentityToFind.Lan:
                                // Skipped without logging when no supplier id was given or
                                // resolved.
                                if (supplierId.HasValue &&
                                    FindProductBySupplierArticleNumber(identifier.SupplierProductNumber, productService,
                                        supplierId.Value, out product, false)) return true;
                                break;

                            case IdentityToFind.Id:
                                if (FindProductById(identifier.ProductId, productService, out product, false))
                                    return true;
                                break;

                            // Only logs a warning. No lookup runs, product stays null and the loop
                            // moves on.
                            case IdentityToFind.Artikelname:
                                logger.Warn("Suche beim Artikelnamen nicht implementiert");
                                break;

                            case IdentityToFind.Asin:
                                if (FindProductByArticleAsin(identifier.Asin, productService, out product, false)
                                ) return true;
                                break;

                            case IdentityToFind.Isbn:
                                if (FindProductByArticleIsbn(identifier.Isbn, productService, out product, false))
                                    return true;
                                break;

                            case IdentityToFind.Upc:
                                if (FindProductByArticleUpc(identifier.Upc, productService, out product, false))
                                    return true;
                                break;

                            case IdentityToFind.Epid:
                                if (FindProductByArticleEpid(identifier.EbayProductId, productService, out product,
                                    false)) return true;
                                break;

                            
                            // Within this single list entry, UPC is tried first and the Gtin value
                            // second.
                            case IdentityToFind.UpcOrEan:
                                if (FindProductByArticleUpc(identifier.Upc, productService, out product, false)) return true;
                                if (FindProductByArticleEan(identifier.Gtin, productService, out product, false)) return true;
                                break;

                            case IdentityToFind.AdditionalIdentifier:
                                // The lookup is skipped when the identifier carries no additional
                                // fields.
                                if (identifier.AdditionalFieldIdentifier.Any() &&
                                    FindProductByAdditionalIdentifiers(identifier, productService, out product,
                                        false)) return true;
                                break;
                        }
                    }
                }
                else
                {
                    // Fixed priority when no list is given: id, ProductNumber, Ean, Upc, Asin,
                    // Isbn, SupplierProductNumber, ManufactorProductNumber, additional fields,
                    // then EbayProductId.
                    if (FindProductById(identifier.ProductId, productService, out product, false)) return true;
                    if (FindProductByArticleNumber(identifier.ProductNumber, productService, out product, false)) return true;
                    if (FindProductByArticleEan(identifier.Ean, productService, out product, false)) return true;
                    if (FindProductByArticleUpc(identifier.Upc, productService, out product, false)) return true;
                    if (FindProductByArticleAsin(identifier.Asin, productService, out product, false)) return true;
                    if (FindProductByArticleIsbn(identifier.Isbn, productService, out product, false)) return true;
                    if (supplierId.HasValue && FindProductBySupplierArticleNumber(identifier.SupplierProductNumber,
                        productService, supplierId.Value, out product, false)) return true;
                    if (manufactorId.HasValue && FindProductByArticleHan(identifier.ManufactorProductNumber,
                        manufactorId.Value, productService, out product, false)) return true;
                    if (identifier.AdditionalFieldIdentifier.Any() && FindProductByAdditionalIdentifiers(identifier,
                        productService, out product, false)) return true;

                    if (FindProductByArticleEpid(identifier.EbayProductId, productService, out product, false))
                        return true;


                    product = null;
                    // The warning only tells callers that no identifier matched when the base
                    // class asks for it; otherwise only the debug message in the finally block is
                    // written.
                    if (NotFoundAsWarning) logger.WarnFormat("Kein passender Identifier um einen Artikel zu finden vorhanden");
                    return false;
                }

                // Reached after the list loop without a hit. Every finder that returns false
                // leaves product null, so this evaluates to false.
                return product != null;
            }
            finally
            {
                // Runs on every exit, including when an exception propagates, and logs only when
                // no product is set.
                if (product == null) logger.DebugFormat("Kein Artikel gefunden, Es muss ein neuer angelegt werden");
            }
        }

        /// <summary>
        /// Collects the matches for each additional field, then prefers a field that identifies
        /// exactly one article. Example: field A matches p1 and p2, and field B matches only p3, so
        /// p3 is returned. If no field is unique, the result is the first article of the first
        /// multi-match entry in the dictionary's enumeration.
        /// </summary>
        private static bool FindProductByAdditionalIdentifiers(IProductIdentifier identifier, IProductService productService, out IArtikel product, bool final)
        {
            IDictionary<KeyValuePair<IEntityAdditionalField, object>, IArtikel[]> found = 
                new Dictionary<KeyValuePair<IEntityAdditionalField, object>, IArtikel[]>();

            foreach (var value in identifier.AdditionalFieldIdentifier)
            {
                var productList = new List<IArtikel>();
                FindProductByAdditionalIdentifier(value, productService, productList, final);

                // Fields with no matches are left out, so found holds only non-empty arrays.
                if (productList.Any()) found.Add(value, productList.ToArray());
            }

            // The body returns on its first iteration, so only one unique entry is ever used.
            foreach (var unique in found.Where(x => x.Value.Length == 1))
            {
                product = unique.Value.Single();
                return true;
            }

            // When no entry has several matches, FirstOrDefault yields a default pair whose Value
            // is null. The ?. operator turns that into a null product.
            product = found.FirstOrDefault(x => x.Value.Length > 1).Value?.FirstOrDefault();

            return product != null;
        }

        /// <summary>
        /// Finds a supplier article for one supplier. Each listed identity runs with final true
        /// when it equals the last element, so an unset value for that identity throws
        /// ProductIdentifierNotSetException instead of returning false. An identity outside the
        /// five handled ones throws ArgumentOutOfRangeException when it is reached.
        /// </summary>
        public override bool TryFindSupplierProduct(IProductIdentifier identifier, IProductService productService,
            int supplierId, IdentityToFind[] identities,
            out ILieferArtikel artikel)
        {
            // A supplier id on the identifier overrides the argument. For example, an argument of
            // 7 with identifier.SupplierId set to 12 searches supplier 12.
            supplierId = identifier.SupplierId.Else(supplierId);
            artikel = null;

            try
            {
                if (identities != null && identities.Any())
                {
                    // The comparison is by enum value, so an earlier repeat of the last identity
                    // also runs with final true. Example: with [Lan, Ean], no Lan match and no Ean
                    // value, the Ean step throws.
                    var last = identities.Last();

                    foreach (var toFind in identities)
                    {
                        switch (toFind)
                        {
                            case IdentityToFind.Artikelnummer:
                                if (FindProductByArticleNumber(identifier.ProductNumber, productService, supplierId,
                                    out artikel, toFind == last)) return true;
                                break;

                            case IdentityToFind.Ean:
                                if (FindProductByArticleEan(identifier.Ean, productService, supplierId, out artikel, toFind == last)) return true;
                                break;

                            case IdentityToFind.Han:
                                if (FindProductByArticleHan(identifier.ManufactorProductNumber, identifier.Manufactor, productService, supplierId,
                                    out artikel, toFind == last)) return true;
                                break;

                            case IdentityToFind.Lan:
                                if (FindProductBySupplierArticleNumber(identifier.SupplierProductNumber, productService,
                                    supplierId, out artikel, toFind == last)) return true;
                                break;

                            case IdentityToFind.Id:
                                if (FindProductById(identifier.ProductId, productService, supplierId, out artikel, toFind == last)) return true;
                                break;

                            // Reached only for an identity not handled above, and only after any
                            // earlier entries failed to match.
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                }
                else
                {
                    // Fixed order when no list is given: id, supplier number, EAN, article number,
                    // Han. All run with final false, so unset values are skipped.
                    if (FindProductById(identifier.ProductId, productService, supplierId, out artikel, false)) return true; // Check Productid
                    if (FindProductBySupplierArticleNumber(identifier.SupplierProductNumber, productService, supplierId, out artikel, false)) return true; // Check SupplierNo
                    if (FindProductByArticleEan(identifier.Ean, productService, supplierId, out artikel, false)) return true; // Check EAN
                    if (FindProductByArticleNumber(identifier.ProductNumber, productService, supplierId, out artikel, false)) return true; // Check PositionsnummerArtikel
                    if (FindProductByArticleHan(identifier.ManufactorProductNumber, identifier.Manufactor, productService, supplierId, out artikel, false)) return true; // Check HAN
                    artikel = null;
                    if (NotFoundAsWarning) logger.WarnFormat("Mit keinem Identifier konnte ein passender Lieferartikel gefunden werden");
                    return false;
                }

                return artikel != null;
            }
            finally
            {
                // Logs at trace level on every exit without a result, including when the last
                // identity throws.
                if (artikel == null) logger.TraceFormat("Kein Lieferartikel gefunden, Wird übersprungen");
            }
        }

        /// <summary>
        /// Each supplier-side finder mirrors its IArtikel counterpart. It queries supplier articles
        /// of supplierId and takes the first of possibly several results.
        /// </summary>
        private static bool FindProductById(May<int> productIdMay, IProductService productService, int supplierId,
            out ILieferArtikel artikel, bool final)
        {
            if (productIdMay.ElseDefault() != default)
            {
                var productId = productIdMay.ForceGetValue();
                artikel = productService.GetLieferArtikelByArtikelId(productId, supplierId).FirstOrDefault();
                return artikel != null;
            }

            if (final) throw new ProductIdentifierNotSetException(IdentityToFind.Id);
            artikel = null;
            return false;
        }

        /// <summary>
        /// Uses GetLieferArtikelByArtNummer, a different service method from
        /// GetLieferArtikelByArtikelnummer, which the supplier-number finder uses.
        /// </summary>
        private static bool FindProductByArticleNumber(May<string> articleNumberMay, IProductService productService, int supplierId, out ILieferArtikel artikel, bool final)
        {
            if (!string.IsNullOrWhiteSpace(articleNumberMay.ElseDefault()))
            {
                var artnr = articleNumberMay.ForceGetValue();
                artikel = productService.GetLieferArtikelByArtNummer(artnr, supplierId).FirstOrDefault();
                return artikel != null;
            }

            if (final) throw new ProductIdentifierNotSetException(IdentityToFind.Artikelnummer);
            artikel = null;
            return false;
        }

        /// <summary>
        /// Called for Lan in the list path. In the fallback path it runs second, right after the
        /// id.
        /// </summary>
        private static bool FindProductBySupplierArticleNumber(
            May<string> supplierArticleNumberMay,
            IProductService productService,
            int supplierId, out ILieferArtikel artikel, bool final)
        {
            if (!string.IsNullOrWhiteSpace(supplierArticleNumberMay.ElseDefault()))
            {
                var supplierArtNo = supplierArticleNumberMay.ForceGetValue();
                // If the exact supplier number misses, the lookup is retried with leading '0'
                // trimmed. For example, "00123400" is retried as "123400". A number made only of
                // zeros becomes empty on the retry.
                artikel =
                    productService.GetLieferArtikelByArtikelnummer(supplierArtNo, supplierId).FirstOrDefault() ??
                    productService.GetLieferArtikelByArtikelnummer(supplierArtNo.TrimStart('0'), supplierId).FirstOrDefault();
                return artikel != null;
            }

            if (final) throw new ProductIdentifierNotSetException(IdentityToFind.Lan);
            artikel = null;
            return false;
        }

        /// <summary>
        /// Both supplier paths pass identifier.Ean here; neither reads Gtin.
        /// </summary>
        private static bool FindProductByArticleEan(May<string> eanMay, IProductService productService, int supplierId,
            out ILieferArtikel artikel, bool final)
        {
            if (!string.IsNullOrWhiteSpace(eanMay.ElseDefault()))
            {
                var ean = eanMay.ForceGetValue();
                artikel = productService.GetLieferArtikelByEan(ean, supplierId).FirstOrDefault();
                return artikel != null;
            }

            if (final) throw new ProductIdentifierNotSetException(IdentityToFind.Ean);
            artikel = null;
            return false;
        }

        private static bool FindProductByArticleHan(May<string> hanMay, May<string> manufactorMay,
            IProductService productService, int supplierId, out ILieferArtikel artikel, bool final)
        {
            // Needs the manufacturer as a non-blank name passed straight to the service. The
            // IArtikel Han finder needs a resolved non-zero manufacturer id instead.
            if (!string.IsNullOrWhiteSpace(hanMay.ElseDefault()) && !string.IsNullOrWhiteSpace(manufactorMay.ElseDefault()))
            {
                var han = hanMay.ForceGetValue();
                var manufactor = manufactorMay.ForceGetValue();
                artikel = productService.GetLieferArtikelByHan(han, manufactor, supplierId).FirstOrDefault();
                return artikel != null;
            }

            if (final) throw new ProductIdentifierNotSetException(IdentityToFind.Han);
            artikel = null;
            return false;
        }
    }
}
