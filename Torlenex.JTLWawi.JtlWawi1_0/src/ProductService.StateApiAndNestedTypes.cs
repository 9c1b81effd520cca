/*
 * Stores and queries product states and their links to categories, languages and commodity groups
 * through the Entity Framework context, as one part of the product service. Every method first
 * calls CheckDisposed. Add-or-update methods validate and cast the argument, stage it on Context
 * and save inside ExceptionService.ProcessWithRetryAsync. Deletes look up one row by key, do
 * nothing if it is missing, and otherwise remove it and save the same way. Lookups join a link
 * table to Context.States and filter by the linked id. The rest declares static lock holders
 * shared by all instances, a value key for images and a fluent builder that records a search mode.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Catel;
using Catel.Threading;
using Common.Logging;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.JTLWawi.Settings.Builder;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>
    {
        public override async Task<IState> AddOrUpdateAsync(IState value)
        {
            CheckDisposed();
            // Both Argument checks throw before the cast below, so any other IState implementation
            // is rejected instead of causing an InvalidCastException.
            Argument.IsNotNull(() => value);
            Argument.IsOfType(() => value, typeof(State));

            var typedValue = (State)value;

            // The predicate handed to Helper.Update compares ZustandId only, so the state's own id
            // is the key for this entity.
            Helper.Update(Context.States, k => k.ZustandId == value.ZustandId, typedValue);

            // Nothing reaches the database until this save. The lambda returns true because the
            // retry helper takes a delegate that yields a value.
            await ExceptionService.ProcessWithRetryAsync(async() =>
            {
                await Context.SaveChangesAsync();
                return true;
            });

            // The caller's own instance is returned; it is not re-read from the database after
            // saving.
            return typedValue;
        }

        public override async Task<IStateCategory> AddOrUpdateAsync(IStateCategory value)
        {
            CheckDisposed();
            Argument.IsNotNull(() => value);
            Argument.IsOfType(() => value, typeof(StateCategory));

            var typedValue = (StateCategory)value;

            // This match uses the link row's own id, ZustandKategorieId, while
            // DeleteStateCategoryAsync finds rows by the pair ZustandId and KategorieId, so
            // changing one key scheme leaves the other untouched.
            Helper.Update(Context.StateCategories, k => k.ZustandKategorieId == value.ZustandKategorieId, typedValue);

            await ExceptionService.ProcessWithRetryAsync(async () =>
            {
                await Context.SaveChangesAsync();
                return true;
            });

            return typedValue;
        }

        public override async Task<IStateLanguage> AddOrUpdateAsync(IStateLanguage value)
        {
            CheckDisposed();
            Argument.IsNotNull(() => value);
            Argument.IsOfType(() => value, typeof(StateLanguage));

            var typedValue = (StateLanguage)value;

            // The key is the pair of state and language, so state 5 in language 2 and state 5 in
            // language 3 are separate rows.
            Helper.Update(Context.StateLanguages, k => k.ZustandId == value.ZustandId && k.SpracheId == value.SpracheId, typedValue);

            await ExceptionService.ProcessWithRetryAsync(async () =>
            {
                await Context.SaveChangesAsync();
                return true;
            });

            return typedValue;
        }

        public override async Task<IStateTradingGroup> AddOrUpdateAsync(IStateTradingGroup value)
        {
            CheckDisposed();
            Argument.IsNotNull(() => value);
            Argument.IsOfType(() => value, typeof(StateTradingGroup));

            var typedValue = (StateTradingGroup)value;

            Helper.Update(Context.StateTradingGroups, k => k.ZustandWarengruppeId == value.ZustandWarengruppeId, typedValue);

            await ExceptionService.ProcessWithRetryAsync(async () =>
            {
                await Context.SaveChangesAsync();
                return true;
            });

            return typedValue;
        }

        public override async Task DeleteStateAsync(int stateId)
        {
            CheckDisposed();
            // SingleOrDefaultAsync throws if more than one row matches. If no row matches, the
            // method returns without saving, so deleting an unknown id is a no-op.
            var state = await Context.States.SingleOrDefaultAsync(x => x.ZustandId == stateId);
            if (state == null)
                return;

            // Remove only marks the entity as deleted; the row goes away at the save below.
            Context.States.Remove(state);

            await ExceptionService.ProcessWithRetryAsync(async () =>
            {
                await Context.SaveChangesAsync();
                return true;
            });
        }

        public override async Task DeleteStateCategoryAsync(int stateId, int categoryId)
        {
            CheckDisposed();
            // The row is found by the pair of state id and category id, not by its own link id.
            var state = await Context.StateCategories.SingleOrDefaultAsync(x => x.ZustandId == stateId && x.KategorieId == categoryId);
            if (state == null)
                return;

            Context.StateCategories.Remove(state);

            await ExceptionService.ProcessWithRetryAsync(async () =>
            {
                await Context.SaveChangesAsync();
                return true;
            });
        }

        public override async Task DeleteStateLanguageAsync(int stateId, int languageId)
        {
            CheckDisposed();
            var state = await Context.StateLanguages.SingleOrDefaultAsync(x => x.ZustandId == stateId && x.SpracheId == languageId);
            if (state == null)
                return;

            Context.StateLanguages.Remove(state);

            await ExceptionService.ProcessWithRetryAsync(async () =>
            {
                await Context.SaveChangesAsync();
                return true;
            });
        }

        public override async Task DeleteStateTradingGroupAsync(int stateId, int tradingGroupId)
        {
            CheckDisposed();
            var state = await Context.StateTradingGroups.SingleOrDefaultAsync(x => x.ZustandId == stateId && x.WarengruppeId == tradingGroupId);
            if (state == null)
                return;

            Context.StateTradingGroups.Remove(state);

            await ExceptionService.ProcessWithRetryAsync(async () =>
            {
                await Context.SaveChangesAsync();
                return true;
            });
        }

        /// <summary>
        /// Returns a deferred query that runs only when enumerated, and then on this context, so a
        /// caller that enumerates it after disposal is not caught by CheckDisposed.
        /// </summary>
        public override IQueryable<IState> GetStatesForCategory(int categoryId)
        {
            CheckDisposed();

            // An inner join: a state with no link row to this category is left out. A state linked
            // by two rows with the same KategorieId would appear twice.
            return Context.StateCategories
                .Join(Context.States, t => t.ZustandId, c => c.ZustandId, (t, c) => new { t, c })
                .Where(h => h.t.KategorieId == categoryId)
                .Select(h => h.c);
        }

        /// <summary>
        /// Runs the same join at once and buffers it. The List of State is returned as
        /// IReadOnlyCollection of IState, which works because that interface is covariant.
        /// </summary>
        public override async Task<IReadOnlyCollection<IState>> GetStatesForCategoryAsync(int categoryId)
        {
            CheckDisposed();

            return await Context.StateCategories
                .Join(Context.States, t => t.ZustandId, c => c.ZustandId, (t, c) => new { t, c })
                .Where(h => h.t.KategorieId == categoryId)
                .Select(h => h.c)
                .ToListAsync();
        }

        /// <summary>
        /// Same shape as GetStatesForCategory, but joins StateTradingGroups and filters on
        /// WarengruppeId.
        /// </summary>
        public override IQueryable<IState> GetStatesForCommodityGroup(int commodityGroupId)
        {
            CheckDisposed();

            return Context.StateTradingGroups
                .Join(Context.States, t => t.ZustandId, c => c.ZustandId, (t, c) => new { t, c })
                .Where(h => h.t.WarengruppeId == commodityGroupId)
                .Select(h => h.c);
        }

        public override async Task<IReadOnlyCollection<IState>> GetStatesForCommodityGroupAsync(int commodityGroupId)
        {
            CheckDisposed();

            return await Context.StateTradingGroups
                .Join(Context.States, t => t.ZustandId, c => c.ZustandId, (t, c) => new { t, c })
                .Where(h => h.t.WarengruppeId == commodityGroupId)
                .Select(h => h.c)
                .ToListAsync();
        }

        private static readonly ILog logger = LogManager.GetLogger(typeof(ProductService));
        /// <summary>
        /// Static, so one lock object is shared by all ProductService instances in the process.
        /// </summary>
        private static readonly object characteristic_lock = new object();
        private static readonly object characteristic_value_lock = new object();
        /// <summary>
        /// Holds one SynchronizationContext per string key. ConcurrentDictionary lets threads add
        /// and look up different keys at the same time without an outer lock.
        /// </summary>
        private static readonly ConcurrentDictionary<string, SynchronizationContext> characteristic_mapping_lock = new ConcurrentDictionary<string, SynchronizationContext>();

        private static readonly ConcurrentDictionary<string, SynchronizationContext> image_save_lock = new ConcurrentDictionary<string, SynchronizationContext>();

        private static readonly ConcurrentDictionary<string, SynchronizationContext> specialLock = new ConcurrentDictionary<string, SynchronizationContext>();

        /// <summary>
        /// As a struct, it gets field-wise equality from ValueType: two values with the same
        /// platform, shop and image number compare equal.
        /// </summary>
        private struct ImageIdentityTuple
        {
            public ImageIdentityTuple(int platformId, int shopId, int? nr)
            {
                this.PlatformId = platformId;
                this.ShopId = shopId;
                this.ImageNumber = nr;
            }
            /// <summary>
            /// Casts the NPlattform enum to its int value, so a value built here equals one built
            /// from the same number with the first constructor.
            /// </summary>
            public ImageIdentityTuple(NPlattform platform, int shopId, int? nr) : this((int)platform, shopId, nr) { }
            public int PlatformId { get; }
            public int ShopId { get; }
            public int? ImageNumber { get; }
        }

        /// <summary>
        /// A fluent builder: each mode method sets Type and returns the same instance so calls can
        /// chain, and the last mode call wins.
        /// </summary>
        private class SearchProductBuilder : SearchProductBuilderBase
        {
            public enum SearchMode
            {
                Exact,
                StartsWith,
                Contains,
                EndsWith
            }

            /// <summary>
            /// Before any mode method is called, Type holds the enum's default value 0, which is
            /// Exact, the first member.
            /// </summary>
            public SearchMode Type { get; private set; }

            public override ISearchProductBuilder StartsWith()
            {
                Type = SearchMode.StartsWith;
                return this;
            }

            public override ISearchProductBuilder Contains()
            {
                Type = SearchMode.Contains;
                return this;
            }

            public override ISearchProductBuilder EndsWith()
            {
                Type = SearchMode.EndsWith;
                return this;
            }

            public override ISearchProductBuilder PatternIsGtin128(bool value = true)
            {
                return this;
            }

            public override ISearchProductBuilder Exact()
            {
                Type = SearchMode.Exact;
                return this;
            }
        }
    }
}
