namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Data.Entity;

    using Torlenex.JTLWawi.BaseServices;
    using Torlenex.JTLWawi.Features;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    /// <summary>
    /// Contains all product related functionalities.
    /// </summary>
    internal partial class ProductService
        : EfBaseProductService<Storage.JtlWawiDbContext, ProductService>
        , IProductServiceAsync
        , IProductServiceV1
        , IKategorieBilderServiceFeature
        , IUnlimitedBulkPrices
        , IChangeListenerFeature
        , IProductQueryableService
        , ISupplierProductServiceAsync
    {
        /// <summary>
        /// Save a product state category asynchronously and remove the entity relation.
        /// </summary>
        /// <param name="stateId">The state id.</param>
        /// <param name="categoryId">The category id.</param>
        public async Task RemoveStateCategoryAsync(int stateId, int categoryId)
        {
            // Called first so that a disposed service fails before any query touches the context.
            CheckDisposed();

            // SingleOrDefaultAsync returns null when no link matches and throws if more than one
            // row has this state and category pair, so a duplicate link fails here before anything
            // is deleted.
            var entity = await Context.StateCategories.SingleOrDefaultAsync(x => x.ZustandId == stateId && x.KategorieId == categoryId);
            // A missing link is not an error: the method returns without saving, so removing the
            // same pair twice is harmless.
            if (entity != null)
            {
                Context.StateCategories.Remove(entity);
                // Remove only marks the entity as deleted in the context; the row is gone from the
                // database only once SaveChangesAsync succeeds inside the retry wrapper.
                await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            }
        }

        /// <summary>
        /// Save a product state language asynchronously and remove the entity relation.
        /// </summary>
        /// <param name="stateId">The state id.</param>
        /// <param name="languageId">The language id.</param>
        public async Task RemoveStateLanguageAsync(int stateId, int languageId)
        {
            CheckDisposed();

            // Same lookup rule as for categories, keyed on state and language.
            var entity = await Context.StateLanguages.SingleOrDefaultAsync(x => x.ZustandId == stateId && x.SpracheId == languageId);
            if (entity != null)
            {
Context.StateLanguages.Remove(entity
);
                await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            }
        }

        /// <summary>
        /// Save a product state trading group asynchronously and remove the entity relation.
        /// </summary>
        /// <param name="stateId">The state id.</param>
        /// <param name="tradingGroupId">The trading group id.</param>
        public async Task RemoveStateTradingGroupAsync(int stateId, int tradingGroupId)
        {
            CheckDisposed();

            // Same lookup rule as for categories, keyed on state and trading group.
            var entity = await Context.StateTradingGroups.SingleOrDefaultAsync(x => x.ZustandId == stateId && x.WarengruppeId == tradingGroupId);
            if (entity != null)
            {
                Context.StateTradingGroups.Remove(entity);
                await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            }
        }
    }
}
