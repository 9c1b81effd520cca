/*
 * Async ProductService operations on supplier articles and their volume prices. It loads all
 * prices of one supplier article, loads supplier articles with an optional filter expression, and
 * deletes one price either by article and quantity threshold or by the price's own id. Every
 * method checks disposal first. Both deletes save through ExceptionService.ProcessWithRetryAsync
 * with the caller's cancellation token.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using System.Data.Entity;
using System.Linq;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.DbTool;
using System.Collections.Generic;
using System;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Modell.V100000;
using Common.Logging;
using System.Data;
using Catel.IoC;
using AutoMapper.Internal;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>,
         IProductServiceAsync,
         IProductServiceV1,
         IKategorieBilderServiceFeature,
         IUnlimitedBulkPrices,
         IChangeListenerFeature,
         IProductQueryableService,
         ISupplierProductServiceAsync
    {
        /// <summary>
        /// Prices are selected by LiefArtikelId and read in one query before being wrapped
        /// read-only.
        /// </summary>
        public async Task<IReadOnlyCollection<ILieferantArtikelPreis>> LoadSupplierProductPricesAsync(int supplierProductId, CancellationToken cancellationToken = default)
        {
            CheckDisposed();
            // Returns an empty collection, not null, when the article has no volume prices.
            return (await Context.SupplierProductPrices.Where(x => x.LiefArtikelId == supplierProductId).ToListAsync(cancellationToken)).AsReadOnly();
        }
        /// <summary>
        /// A null predicate loads every supplier article; otherwise the expression is passed to
        /// Query before loading.
        /// </summary>
        public async Task<IReadOnlyCollection<ILieferArtikel100000>> GetLiefArtikelAsync(Expression<Func<ILieferArtikel100000, bool>> predicte = null, CancellationToken cancellationToken = default)
        {
            CheckDisposed();
            if (predicte != null)
                return await Context.SupplierProducts.Query(predicte).ToListAsync(cancellationToken);
            else
                return (await Context.SupplierProducts.ToListAsync(cancellationToken)).AsReadOnly();
        }
        public async Task DeleteSupplierProductPriceAsync(int supplierProductId, decimal minQuantity, CancellationToken cancellationToken = default)
        {
            CheckDisposed();
            // The threshold is compared exactly, so 10 does not match a stored 10.5. Two prices
            // with the same article and threshold would make this throw.
            var price = await Context.SupplierProductPrices.SingleOrDefaultAsync(x => x.LiefArtikelId == supplierProductId && x.Ab == minQuantity, cancellationToken);
            if (price is not null)
                Context.SupplierProductPrices.Remove(price);
            // The save runs whether or not a price was removed, so with no match it still writes
            // any other pending changes of Context.
            await ExceptionService.ProcessWithRetryAsync(async () => await Context.SaveChangesAsync(cancellationToken));
        }
        public async Task DeleteSupplierProductPriceAsync(int supplierProductVolumePriceId, CancellationToken cancellationToken = default)
        {
            CheckDisposed();
            // A missing id is not an error; only the save is attempted.
            var price = await Context.SupplierProductPrices.SingleOrDefaultAsync(x => x.LiefArtikelPreisId == supplierProductVolumePriceId , cancellationToken);
            if (price is not null)
                Context.SupplierProductPrices.Remove(price);
            await ExceptionService.ProcessWithRetryAsync(async () => await Context.SaveChangesAsync(cancellationToken));
        }
    }
}
