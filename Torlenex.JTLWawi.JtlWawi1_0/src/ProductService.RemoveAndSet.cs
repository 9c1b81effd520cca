using System;
using System.Collections.Concurrent;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using Catel;
using DelegateDecompiler;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>, IProductServiceAsync, IProductServiceV1, IProductService, IKategorieBilderServiceFeature, IUnlimitedBulkPrices, IChangeListenerFeature, IProductQueryableService, ISupplierProductServiceAsync
    {
        public override void RemoveKategorie(int id)
        {
            // An unknown id is ignored. The category is deactivated, not deleted, so rows
            // referencing it stay valid.
            var kat = Context.Categories.Where(k => k.KategorieId == id).FirstOrDefault();
            if (kat == null)
            {
                return;
            }
            kat.Aktiv = false;
            // Saving is retried through ExceptionService on failure.
            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
        }

        public override bool RemoveSpecialPrice(int articleId, int? customerGroupId = null, int? shopId = null)
        {
            var articleSpecialPrices = Context.ArticleSpecialPrices.Where(x => x.ArtikelId == articleId);
            var specialPrices = Context.SpecialPrices
                .Join(Context.ArticleSpecialPrices, t => t.ArtikelSonderpreisId,
                    a => a.ArtikelSonderpreisId,
                    (t, a) => new { t, a }).Where(h => h.a.ArtikelId == articleId).Select(h => h.t);

            var query = specialPrices;
            if (customerGroupId.HasValue)
            {
                query = query.Where(x => x.KundenGruppenId == customerGroupId.Value);
            }

            if (shopId.HasValue)
            {
                query = query.Where(x => x.ShopId == shopId.Value);
            }
            // With neither customerGroupId nor shopId given, every special price of the article is
            // removed.
            Context.SpecialPrices.RemoveRange(query);
            // Evaluated after the filters, against the unfiltered join: the article links are
            // removed only when the selected special prices are all that exist for the article.
            if (specialPrices.Any() && specialPrices.Count() == query.Count())
            {
                Context.ArticleSpecialPrices.RemoveRange(articleSpecialPrices);
            }

            // Returns false when nothing matched, since no rows were changed.
            return Context.SaveChanges() != 0;
        }

        public override bool RemoveSpecialPrices(int articleId)
        {
            var articleSpecialPrices = Context.ArticleSpecialPrices.Where(x => x.ArtikelId == articleId);
            var specialPrices = Context.SpecialPrices
                .Join(Context.ArticleSpecialPrices, t => t.ArtikelSonderpreisId,
                    a => a.ArtikelSonderpreisId,
                    (t, a) => new { t, a }).Where(h => h.a.ArtikelId == articleId).Select(h => h.t);

            Context.SpecialPrices.RemoveRange(specialPrices);
            Context.ArticleSpecialPrices.RemoveRange(articleSpecialPrices);
            return Context.SaveChanges() != 0;
        }

        public override IQueryable<IArtikel> SearchArtikel(string pattern)
        {
            return ((IProductServiceV1)this).SearchArtikel(pattern);
        }

        /// <summary>
        /// Writes the function attribute's value for shop 0 in the default language, the row
        /// DeleteFunktionsAttribute removes; an unknown attribute name throws.
        /// </summary>
        public override void SetFunctionAttribute(int articleId, string name, string value = "1")
        {
            SetAttributeValue(articleId, name, value);
        }

        public override void SetFunctionAttribute(IArtikel article, string name, string value = "1")
        {
            Argument.IsNotNull(() => article);

            SetFunctionAttribute(article.ArtikelId, name, value);
            // The cached article data is invalidated after the attribute is written so later reads
            // see the new value.
            article.InvalidateCache();
        }

        /// <inheritdoc />
        public override void SetLieferantLagerbestand(int articleId, decimal quantity)
        {
            // These overloads only change tracked entities; the new stock is written on the next
            // SaveChanges of this context.
            var supplierProducts = Context.SupplierProducts.Decompile().Where(x => x.ArtikelId == articleId);
            foreach (var sup in supplierProducts)
            {
                sup.Lagerbestand = quantity;
            }
        }

        /// <inheritdoc />
        public override void SetLieferantLagerbestand(int articleId, int supplierId, decimal quantity)
        {
            var supplierProducts = Context.SupplierProducts.Decompile().Where(x => x.ArtikelId == articleId).Where(x => x.LieferantId == supplierId);
            foreach (var sup in supplierProducts)
            {
                sup.Lagerbestand = quantity;
            }
        }

        /// <inheritdoc />
        public override void SetLieferantLagerbestand(int supplierId, string supplierArticleNumber, decimal quantity)
        {
            // Matches by supplier article number, so every article row of that supplier with this
            // number is updated.
            var supplierProducts = Context.SupplierProducts.Decompile().Where(x => x.LiefArtNr == supplierArticleNumber).Where(x => x.LieferantId == supplierId);
            foreach (var sup in supplierProducts)
            {
                sup.Lagerbestand = quantity;
            }
        }

        public override void SetMerkmalToArtikel(int articleId, int merkmalId, int merkmalWertId)
        {
            CheckDisposed();
            var key = string.Format(CultureInfo.CurrentCulture, "{0}-{1}-{2}", articleId, merkmalId, merkmalWertId);
            // Early exit before taking the lock; the mapping is keyed on article and value only,
            // so a differing merkmalId never adds a second row for the same value.
            if (Context.ProductCharacteristics.Where(t => t.ArtikelId == articleId).Where(t => t.MerkmalWertId == merkmalWertId).Any())
            {
                return;
            }
            // Per-key lock: the same article, characteristic and value share one key, so
            // concurrent callers with an identical mapping run the insert one at a time.
            var im = characteristic_mapping_lock.GetOrAdd(key, new Catel.Threading.SynchronizationContext());
            using (DbTransaction transaction = BeginTransaction())
            {
                try
                {
                    // Taken inside the try, so the finally below releases it; a transaction that
                    // cannot start leaves no lock held.
                    im.Acquire();
                    // A caller that waited on a lock whose key its holder has dropped takes the
                    // key's current lock, or puts its own back when the key has none, so no later
                    // caller with the same key runs beside it.
                    while (characteristic_mapping_lock.GetOrAdd(key, im) != im)
                    {
                        im.Release();
                        im = characteristic_mapping_lock.GetOrAdd(key, new Catel.Threading.SynchronizationContext());
                        im.Acquire();
                    }
                    // Rechecked under the lock and transaction, because another caller may have
                    // inserted the row between the first check and Acquire.
                    if (Context.ProductCharacteristics.Where(t => t.ArtikelId == articleId).Where(t => t.MerkmalWertId == merkmalWertId).Any())
                    {
                        return;
                    }
                    Context.ProductCharacteristics.Add(new ProductCharacteristic()
                    {
                        ArtikelId = articleId,
                        MerkmalId = merkmalId,
                        MerkmalWertId = merkmalWertId
                    });
                    Context.SaveChanges();
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback discards the pending insert before the exception is rethrown to the
                    // caller.
                    transaction.Rollback();
                    logger.WarnFormat("Fehler beim Setztn des Merkmal Artikel Constraints, {0}", ex, ex.Flatten());
                    throw;
                }
                finally
                {
                    // Runs on every path, including the early return inside the try, so the lock
                    // is always released and its key dropped from the dictionary. The key is
                    // dropped before the release, so a caller that waited on this lock finds it
                    // gone. A failed removal is only traced, not treated as an error.
                    if (!characteristic_mapping_lock.TryRemove(key, out Catel.Threading.SynchronizationContext _))
                    {
                        logger.TraceFormat("Cant Remove Merkmal Lock Object");
                    }
                    im.Release();
                }
            }
        }

        public override void SetMerkmalToArtikel(IArtikel artikel, IMerkmal merkmal, IMerkmalWert merkmalWert)
        {
            SetMerkmalToArtikel(artikel.ArtikelId, merkmal.MerkmalId, merkmalWert.MerkmalWertId);
        }
    }
}
