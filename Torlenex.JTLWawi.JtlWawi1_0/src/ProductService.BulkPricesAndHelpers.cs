/*
 * Implements bulk price, image, category path, stock and attribute helpers for the product service
 * on top of the JTL-Wawi database context. Every bulk price overload opens a short-lived bulk
 * price session for one article, hands the call to it and disposes the session when the method
 * ends. Image lookups first build a list of platform and shop keys from the caller's identifiers,
 * then run one per-key query and join the image ids in key order. Category paths and image records
 * are created on demand, with SaveChanges called between steps so that generated ids exist before
 * dependent rows use them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.ExceptionHandling;
using Catel.IoC;
using DelegateDecompiler;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100100;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0

{
    internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>,
        IKategorieBilderServiceFeature, IUnlimitedBulkPrices, IChangeListenerFeature, IProductQueryableService
    {
        public override void AddBulkPrice(int articleId,
                                          decimal? netPrice,
                                          int? shopId = null,
                                          int? customerGroupId = null,
                                          int? customerId = null,
                                          decimal? quantity = null,
                                          decimal? stdNetPrice = null)
        {
            // The session is disposed as the method returns, so each call runs on its own session,
            // and several prices for one article need several sessions.
            using var session = this.BeginBulkPriceSession(articleId);
            session.AddBulkPrice(netPrice, shopId, customerGroupId, customerId, quantity, stdNetPrice);
        }

        public override bool RemoveBulkPrice(int articleId,
                                             int? shopId = null,
                                             int? customerGroupId = null,
                                             int? customerId = null,
                                             decimal? quantity = null)
        {
            // Only shop, customer group and customer are passed to the session; the method returns
            // true once the session call returns without throwing.
            using var session = this.BeginBulkPriceSession(articleId);
            session.Remove(shopId, customerGroupId, customerId);
            return true;
        }


        public int AddOrFindEigenschaftWert(IEigenschaftWert item)
        {
            this.CheckDisposed();

            // Checks the argument first, so a null item throws before any query runs.
            Argument.IsNotNull(() => item);

            // Matches a value of the same feature whose name equals the item's name in any of its
            // language rows; the query yields only the id.
            var found = this.Context.FeatureValues.Where(eigenschaftwert => eigenschaftwert.EigenschaftId == item.EigenschaftId
                                                                             && eigenschaftwert.Sprachen.Any(x => x.Name == item.Name))
                            .Select(eigenschaftwert => eigenschaftwert.EigenschaftWertId);

            if (found.Any())
            {
                return found.First();
            }

            else
            {
                // The cast throws InvalidCastException for any item that is not a FeatureValue.
                // Its own id is written back through the predicate update and returned, so the
                // caller gets the id the item already carries.
                var wert = (FeatureValue) item;
                this.Context.FeatureValues.Update(x => x.EigenschaftWertId == wert.EigenschaftWertId, wert);
                this.Context.SaveChanges();
                return wert.EigenschaftWertId;
            }
        }


        /// <summary>
        /// Returns a lazy sequence: the per-key queries run only when the caller enumerates it, and
        /// their results are joined in the order the keys were added.
        /// </summary>
        private IEnumerable<int> GetImages(int id, int? nr, bool isProduct, params TextIdentifier[] identifiers)
        {
            var keys = new List<ImageIdentityTuple>();


            // ToDictionary throws ArgumentException if two identifiers share a Type.
            var dataIdentifiers = identifiers.ToDictionary(x => x.Type, x => x.Identifier);

            if (dataIdentifiers.Any())
            {
                // A missing platform defaults to 1 and a missing shop to 0.
                if (!dataIdentifiers.TryGetValue(NAdditionalTextIdentifier.PlattformId, out var platformId))
                {
                    platformId = 1;
                }

                if (!dataIdentifiers.TryGetValue(NAdditionalTextIdentifier.ShopId, out var shopId))
                {
                    shopId = 0;
                }

                // A shop id is kept only for platform 2; for any other platform it is forced to 0.
                // Example: only ShopId=5 given gives platform 1, shop 0, key (1, 0, nr).
                if (platformId != 2)
                {
                    shopId = 0;
                }

                // Platform 2 needs a real shop, so platform 2 with no shop or shop 0 fails here
                // before any check or query. Platform 2 with shop 3 gives key (2, 3, nr).
                if (platformId == 2 && shopId == 0)
                {
                    throw new InvalidOperationException("Bei Plattform Shop bitte auch den entsprechenden Shop übergeben.");
                }

                // Both checks run only on the single caller-chosen key; the fixed keys below are
                // not checked.
                this.CheckPlattform(platformId);
                this.CheckShop(shopId);

                keys.Add(new ImageIdentityTuple(platformId, shopId, nr));
            }
            else
            {
                // With no identifiers the images of five fixed platforms at shop 0 are collected,
                // followed by platform 2 once for each shop in the EfShops set.
                keys.Add(new ImageIdentityTuple(1, 0, nr));
                keys.Add(new ImageIdentityTuple(50, 0, nr));
                keys.Add(new ImageIdentityTuple(10002, 0, nr));
                keys.Add(new ImageIdentityTuple(10001, 0, nr));
                keys.Add(new ImageIdentityTuple(30, 0, nr));

                foreach (var efShop in this.Context.EfShops)
                {
                    keys.Add(new ImageIdentityTuple(2, efShop.ShopId, nr));
                }
            }


            // Picks the query per target: category image rows by default, product image rows when
            // isProduct is set. Both take the same arguments, so the key loop below serves either.
            Func<int, int?, ImageIdentityTuple, IQueryable<int>> f = InternalGetCategoryImages;
            if (isProduct)
            {
                f = InternalGetProductImages;
            }

            // The image number passed to each query is read back from the key itself.
            return keys.Select(key => new {key, imageNr = key.ImageNumber})
                       .SelectMany(a => f(id, a.imageNr, a.key), (a, element) => element);
        }

        private IQueryable<int> InternalGetProductImages(int articleId, int? imageNr, ImageIdentityTuple key)
        {
            // Platform and shop are fixed by the filters, so within one key the rows are in
            // practice ordered by image number. A null imageNr drops the number filter and returns
            // every image for the key.
            return this.Context.ProductPlattformImages.Where(t => t.ArtikelId == articleId)
                       .Where(t => t.PlatformId == key.PlatformId)
                       .Where(t => t.ShopId == key.ShopId)
                       .Where(t => imageNr == null || t.Nr == imageNr.Value)
                       .OrderBy(t => t.PlatformId)
                       .ThenBy(t => t.ShopId)
                       .ThenBy(t => t.Nr)
                       .Select(t => t.BildId);
        }

        private IQueryable<int> InternalGetCategoryImages(int categoryId, int? imageNr, ImageIdentityTuple key)
        {
            // Same as the product query, but on category image rows and the category's id column;
            // a null imageNr again returns all numbers.
            return this.Context.CategoryPlattformImages.Where(t => t.KategorieId == categoryId)
                       .Where(t => t.PlattformId == key.PlatformId)
                       .Where(t => t.ShopId == key.ShopId)
                       .Where(t => imageNr == null || t.Nr == imageNr.Value)
                       .OrderBy(t => t.PlattformId)
                       .ThenBy(t => t.ShopId)
                       .ThenBy(t => t.Nr)
                       .Select(t => t.BildId);
        }


        /// <summary>
        /// Returns a query rather than bytes; the caller decides how to materialise it. The flag
        /// picks the preview column or the full image column.
        /// </summary>
        private IQueryable<byte[]> FetchImageData(int imageId, bool previewImage)
        {
            if (previewImage)
            {
                return this.Context.WawiImages.Where(t => t.BildId == imageId)
                           .Select(x => x.VorschauBildData);
            }

            return this.Context.WawiImages.Where(t => t.BildId == imageId)
                       .Select(x => x.BildData);
        }


        public void AddOrUpdateLagerBestand(int articleId, decimal newStock)
        {
            // Only delegates to UpdateStock, which does the add-or-update work.
            this.UpdateStock(articleId, newStock);
        }


        public void AddBulkPercentPrice(int artikelId,
                                        string shopName,
                                        string customerGroup,
                                        decimal count,
                                        decimal? percent)
        {
            using var session = this.BeginBulkPriceSession(artikelId);
            session.AddBulkPercentPrice(shopName, customerGroup, count, percent);
        }

        public void AddBulkPercentPrice(int articleId,
                                        int shopId,
                                        int customerGroupId,
                                        decimal quantity,
                                        decimal? percent)
        {
            using var session = this.BeginBulkPriceSession(articleId);
            // A null percent is sent as 0 and the customer id as 0.
            session.AddBulkPercentPrice(quantity, percent ?? 0.0m, shopId, customerGroupId, 0);
        }


        public void AddBulkPrice(int articleId, int shopId, int customerGroupId, decimal quantity, decimal? netPrice)
        {
            using var session = this.BeginBulkPriceSession(articleId);
            // Customer id is passed as 0, so the price is set for the shop and customer group
            // only.
            session.AddBulkPrice(netPrice, shopId, customerGroupId, 0, quantity);
        }


        public void AddBulkPrice(int artikelId, string shopName, string customerGroup, decimal count, decimal? netPrice)
        {
            using var session = this.BeginBulkPriceSession(artikelId);
            // Shop and customer group are passed by name; the session resolves them.
            session.AddBulkPrice(shopName, customerGroup, count, netPrice);
        }


        /// <summary>
        /// Walks the path one segment at a time below kKategorieBase, finding or creating a child
        /// category per segment, and returns the id of the last one. An empty path returns
        /// kKategorieBase with created false; created turns true if any segment had to be created.
        /// </summary>
        private int EnsureKategoriePath(IEnumerable<string> path, int kKategorieBase, bool systemLanguage, out bool created)
        {
            int sprachId;
            int kategorieId = kKategorieBase;
            this.GetDependencyResolver().Resolve<IExceptionService>(null);

            // The language used for lookup and new names is the default language, or the system
            // language when systemLanguage is set.
            if (!systemLanguage)
            {
                sprachId = this.GetDefaultSpracheUsedId();
            }
            else
            {
                sprachId = this.GetSystemLanguageUsedId();
            }


            created = false;
            foreach (var seg in path)
            {
                // A child of the current category matches on its name alone, in any language,
                // because the second alternative repeats the name test.
                var kategories = this.Context.Categories.Decompile()
                                     .Join(this.Context.CategoryLanguages.Decompile(),
                                           kategorie => kategorie.KategorieId,
                                           katLang => katLang.KategorieId,
                                           (kategorie, katLang) => new
                                                                   {
                                                                       kategorie,
                                                                       katLang
                                                                   })
                                     .Where(h => h.kategorie.OberKategorieId == kategorieId
                                                 && (h.katLang.Name == seg || (h.katLang.Name == seg && h.katLang.SprachId == sprachId)))
                                     .Select(h => h.kategorie)
                                     .ToArray();
                if (kategories.Length == 0)
                {
                    var kat = new Category
                              {
                                  OberKategorieId = kategorieId,
                                  Inet = true,
                                  Aktiv = true,
                                  DelInet = false,
                                  Sort = 0
                              };
                    // Saved at once so that the generated KategorieId exists before the language
                    // row below references it.
                    this.Context.Categories.Add(kat);
                    this.Context.SaveChanges();

                    var katl = new CategoryLanguage
                               {
                                   SprachId = sprachId,
                                   KategorieId = kat.KategorieId,
                                   Name = seg,
                                   ShopId = 0,
                                   PlatformId = 1
                               };
                    this.Context.CategoryLanguages.Add(katl);


                    // With the system language, a second name row with the same text is written
                    // for the default language, so the category gets a name in both languages.
                    if (systemLanguage)
                    {
                        katl = new CategoryLanguage
                               {
                                   SprachId = this.GetDefaultSpracheUsedId(),
                                   KategorieId = kat.KategorieId,
                                   Name = seg,
                                   ShopId = 0,
                                   PlatformId = 1
                               };
                    }

                    this.Context.CategoryLanguages.Add(katl);
                    // The new category becomes the parent for the next segment.
                    kategorieId = kat.KategorieId;

                    created = true;
                }
                else
                {
                    // With several matches the first is taken; it is also reactivated, so a path
                    // through an inactive category turns it active again.
                    var cat = kategories.First();
                    cat.Aktiv = true;
                    kategorieId = cat.KategorieId;
                }


                // Tries up to five saves per segment, logging each failure as a warning. After
                // five failures the loop goes on to the next segment without throwing.
                for (var i = 0; i < 5; ++i)
                {
                    try
                    {
                        this.Context.SaveChanges();
                        break;
                    }
                    catch (Exception ex)
                    {
                        logger.Warn("Fehler beim Speichern", ex);
                    }
                }
            }

            return kategorieId;
        }


        /// <summary>
        /// Returns the image row for a hash, creating an empty placeholder row when none exists.
        /// isNew is true only when this call created it, and null is returned if creating it
        /// failed.
        /// </summary>
        private WawiImage GetImage(string hash, out bool isNew)
        {
            // Fast path without a transaction for the usual case where the hash already exists.
            var toRet = this.Context.WawiImages.FirstOrDefault(x => x.Hash == hash);
            if (toRet != null)
            {
                isNew = false;
                return toRet;
            }

            using (var tr = this.BeginTransaction())
            {
                // Checks again inside the transaction, so a row inserted by another caller after
                // the first lookup is returned rather than duplicated. SingleOrDefault throws if
                // more than one row carries the hash, and that exception is not caught here.
                toRet = this.Context.WawiImages.SingleOrDefault(x => x.Hash == hash);
                if (toRet != null)
                {
                    isNew = false;
                    return toRet;
                }

                try
                {
                    isNew = true;
                    toRet = this.Context.WawiImages.Create();
                    toRet.Hash = hash;
                    toRet.Erstellt = DateTime.Now;
                    toRet.Aenderung = DateTime.Now;
                    // Only hash, timestamps and source are set; image data is not filled in here.
                    toRet.Quelle = "PreCreated";

                    this.Context.WawiImages.Add(toRet);
                    this.Context.SaveChanges();
                    tr.Commit();
                    return toRet;
                }
                catch (Exception e)
                {
                    // On failure the transaction is rolled back, the error logged and null
                    // returned, so callers must handle a null image.
                    logger.ErrorFormat("Fehler beim Anlegen eines Bildes {0}", e, e.Message);
                    tr.Rollback();
                    isNew = false;
                    return null;
                }
            }
        }


        /// <summary>
        /// Forwards to the base class and seals the override so subclasses cannot change how raw
        /// SQL is run.
        /// </summary>
        protected sealed override IEnumerable<dynamic> DynamicListFromSql(string sqlQuery, params DbParameter[] parameters)
        {
            return base.DynamicListFromSql(sqlQuery, parameters);
        }

        protected sealed override Task<IEnumerable<dynamic>> DynamicListFromSqlAsync(string sqlQuery, CancellationToken cancellationToken, params DbParameter[] parameters)
        {
            return base.DynamicListFromSqlAsync(sqlQuery, cancellationToken, parameters);
        }


        /// <summary>
        /// Forwards to the base number generator; sealed, as is the synchronous version below.
        /// </summary>
        public sealed override Task<string> GetNumberAsync(string numberCicle, int companyId = 0, bool noUpdate = false, CancellationToken cancellationToken = default)
        {
            return base.GetNumberAsync(numberCicle, companyId, noUpdate, cancellationToken);
        }

        public sealed override string GetNumber(string numberCicle, int companyId = 0, bool noUpdate = false)
        {
            return base.GetNumber(numberCicle, companyId, noUpdate);
        }


        public override IWarehouseStock GetStock(int produtId)
        {
            // Returns null when the article has no stock row and throws InvalidOperationException
            // if it has more than one.
            return this.Context.WarehouseStocks.SingleOrDefault(x => x.ArticleId == produtId);
        }


        public override IQueryable<IArtikelBeschreibung100000> ProductDescriptions => this.Context.ProductDescriptions;


        /// <summary>
        /// Reads the value column that matches the field type and pairs it with the name. Example:
        /// DECIMAL with WertDecimal 2.5 gives (name, 2.5) as a boxed object. Any type outside the
        /// four listed throws ArgumentOutOfRangeException.
        /// </summary>
        private KeyValuePair<string, object> GetAttributeValueLocal(string name, NFreeFieldType type, ProductAttributLanguage result)
        {
            object value;

            switch (type)
            {
                case NFreeFieldType.INT:
                    value = result.WertInt;
                    break;
                case NFreeFieldType.DECIMAL:
                    value = result.WertDecimal;
                    break;
                case NFreeFieldType.VARCHAR:
                    value = result.WertVarchar;
                    break;
                case NFreeFieldType.DATETIME:
                    value = result.WertDateTime;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return new KeyValuePair<string, object>(name, value);
        }
    }
}
