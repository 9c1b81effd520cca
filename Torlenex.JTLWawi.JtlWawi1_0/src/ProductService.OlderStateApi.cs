/*
 * Reads and updates product states, state languages, trading groups, mass units and category links
 * through the shared Entity Framework `Context`. Most methods follow the same order:
 * `CheckDisposed`, argument checks, changes to tracked entities in `Context`, then one
 * `SaveChangesAsync`. That save is usually run through `ExceptionService.ProcessWithRetryAsync`.
 * Because `Context` is shared, a save writes every pending change it is tracking, not only the
 * ones made by the calling method. Lookup methods such as `GetStateOfProduct` run queries and save
 * nothing.
 */
using Catel;
using Catel.Logging;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Threading.Tasks;
    using JTLWawi.BaseServices;
    using Storage;

    internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>, IProductServiceAsync, IProductServiceV1, IProductService, IBaseService, ISupportFeatures<IBaseService>, IDisposable, IKategorieBilderServiceFeature, IUnlimitedBulkPrices, IChangeListenerFeature, IProductQueryableService, ISupplierProductServiceAsync
    {
        #region Services

        /// <summary>
        /// The argument must be the concrete `State` entity, because it is cast and handed to
        /// `Helper.Update` along with a key match on `ZustandId`. The same instance is returned
        /// after saving.
        /// </summary>
        public async Task<IState> UpdateState(IState value)
        {
            CheckDisposed();

            Argument.IsNotNull(() => value);
            Argument.IsOfType(() => value, typeof(State));

            var dbState = (State)value;
            // The predicate picks the stored row by `ZustandId`, taken from the incoming value
            // itself.
            Helper.Update(Context.States, k => k.ZustandId == value.ZustandId, dbState);

            // The lambda returns true only so the wrapper gets a result; that value is thrown away
            // here.
            await ExceptionService.ProcessWithRetryAsync(async () =>
            {
                await Context.SaveChangesAsync();
                return true;
            });

            return dbState;
        }
        #endregion

        #region Services
        /// <summary>
        /// Same pattern as `UpdateState`, for `StateCategory`, keyed by `ZustandKategorieId`.
        /// </summary>
        public async Task<IStateCategory> UpdateStateCategory(IStateCategory value)
        {
            CheckDisposed();

            Argument.IsNotNull(() => value);
            Argument.IsOfType(() => value, typeof(StateCategory));

            var dbState = (StateCategory)value;
            Helper.Update(Context.StateCategories, k => k.ZustandKategorieId == value.ZustandKategorieId, dbState);

            await ExceptionService.ProcessWithRetryAsync(async () =>
            {
                await Context.SaveChangesAsync();
                return true;
            });

            return dbState;
        }
        #endregion

        #region Services
        /// <summary>
        /// Same pattern, for `StateLanguage`. The key match uses only `ZustandId`, not the
        /// language.
        /// </summary>
        public async Task<IStateLanguage> UpdateStateLanguage(IStateLanguage value)
        {
            CheckDisposed();

            Argument.IsNotNull(() => value);
            Argument.IsOfType(() => value, typeof(StateLanguage));

            var dbStateLanguage = (StateLanguage)value;
            Helper.Update(Context.StateLanguages, k => k.ZustandId == value.ZustandId, dbStateLanguage);

            await ExceptionService.ProcessWithRetryAsync(async () =>
            {
                await Context.SaveChangesAsync();
                return true;
            });

            return dbStateLanguage;
        }
        #endregion

        #region Services
        /// <summary>
        /// Same pattern, for `TradingGroup`, keyed by `HandelsgruppeId`.
        /// </summary>
        public async Task<IStateTradingGroup> UpdateTradingGroup(IStateTradingGroup value)
        {
            CheckDisposed();

            Argument.IsNotNull(() => value);
            Argument.IsOfType(() => value, typeof(TradingGroup));

            var dbTradingGroup = (TradingGroup)value;
            Helper.Update(Context.TradingGroups, k => k.HandelsgruppeId == value.HandelsgruppeId, dbTradingGroup);

            await ExceptionService.ProcessWithRetryAsync(async () =>
            {
                await Context.SaveChangesAsync();
                return true;
            });

            return dbTradingGroup;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sets the product's `StateID` and saves. `First` throws `InvalidOperationException` when
        /// no product has that `ArtikelID`, so no false result is ever returned.
        /// </summary>
        public async Task<bool> AddState(int stateId, int productId)
        {
            CheckDisposed();

            var product = Context.V1_Products.First(k => k.ArtikelID == productId);
            product.StateID = stateId;

            await ExceptionService.ProcessWithRetryAsync(async () =>
            {
                await Context.SaveChangesAsync();
                return true;
            });

            return true;
        }

        /// <summary>
        /// Idempotent: if a `StateLanguage` row for this state and language already exists, it
        /// returns true without writing anything.
        /// </summary>
        public async Task<bool> AddStateLanguage(int stateId, int languageId)
        {
            CheckDisposed();

            var languageIdInInt = (int)languageId;
            var dbStateLanguage = Helper.First(Context.StateLanguages, k => k.ZustandId == stateId && k.WawiSprache == languageIdInInt);
            if (dbStateLanguage != null)
            {
                return true;
            }

            // The new row's name is copied from the `StateNames` entry for the same state and
            // language. When that entry is missing or its name is empty, the literal "name" is
            // used instead.
            var name = Helper.First(Context.StateNames, k => k.ZustandId == stateId && k.WawiSprache == languageIdInInt)?.Name;
            if (string.IsNullOrEmpty(name))
            {
                name = "name";
            }

            Context.StateLanguages.Add(new StateLanguage()
            {
                WawiSprache = languageId,
                ZustandId = stateId,
                Name = name
            });

            await ExceptionService.ProcessWithRetryAsync(async () =>
            {
                await Context.SaveChangesAsync();
                return true;
            });

            return true;
        }

        /// <summary>
        /// The trading group is written through the `IArtikel100000` view of the product. `First`
        /// throws if the product id is unknown.
        /// </summary>
        public async Task<bool> AddTradingGroup(int tradingGroupId, int productId)
        {
            CheckDisposed();

            var product = Context.V1_Products.First(k => k.ArtikelID == productId);
            ((IArtikel100000)product).ArtikelHandelsgruppe = tradingGroupId;

            await ExceptionService.ProcessWithRetryAsync(async () =>
            {
                await Context.SaveChangesAsync();
                return true;
            });

            return true;
        }

        #endregion
        #region Methods
        /// <summary>
        /// A `StateID` of 1 is treated as no assigned state, and null is returned. Any other id is
        /// looked up in `States`.
        /// </summary>
        public IState GetStateOfProduct(int productId)
        {
            CheckDisposed();

            var productState = Helper.First(Context.V1_Products, k => k.ArtikelID == productId);

            if (productState.StateID != 1)
            {
                var state = Helper.First(Context.States, k => k.ZustandId == productState.StateID);
                return state;
            }

            return null;
        }

        /// <summary>
        /// Returns a materialised list, so the query runs once here. An unknown state gives an
        /// empty list.
        /// </summary>
        public IList<IStateLanguage> GetStateLanguages(int stateId)
        {
            CheckDisposed();

            var languages = Context.StateLanguages.Where(k => k.ZustandId == stateId).ToList();

            return languages;
        }

        /// <summary>
        /// An `ArtikelHandelsgruppe` of 0 means no group, and null is returned. Otherwise the id is
        /// matched against `WarengruppeId` in `CommodityGroups`.
        /// </summary>
        public Modell.IWarengruppe GetTradingGroupOfProduct(int productId)
        {
            CheckDisposed();

            var productState = Helper.First(Context.V1_Products, k => k.ArtikelID == productId);

            if (productState.ArtikelHandelsgruppe != 0)
            {
                var tradingGroup = Helper.First(Context.CommodityGroups, k => k.WarengruppeId == ((IArtikel100000)productState).ArtikelHandelsgruppe);
                return tradingGroup;
            }

            return null;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Copies the unit's name, not its id, into `AlternativeMasseinheitArtikel`. It returns
        /// false if the product is not in `LoadProductSortiment`, or if no unit has this id with
        /// `MasseinheitTyp` 0.
        /// </summary>
        public async Task<bool> UpdateMassUnit(int productId, int massUnitId)
        {
            var product = await LoadProductSortiment().FirstOrDefaultAsync(x => x.ProductId == productId);
            if (product is null)
            {
                return false;
            }

            var massUnit = Context.Units.FirstOrDefault(x => x.MasseinheitID == massUnitId && x.MasseinheitTyp == 0);

            if (massUnit is null)
            {
                return false;
            }

            var masseinheitName = massUnit.MasseinheitName;

            // The product is loaded again from `V1_Products`, because the sortiment query result
            // is used only as an existence check.
            Context.V1_Products.First(x => x.ArtikelID == productId).AlternativeMasseinheitArtikel = masseinheitName;

            // The save is not wrapped in the retry helper. The result reflects the row count, so
            // writing a name the product already has can report zero changes and return false.
            var changes = await Context.SaveChangesAsync();

            if (changes > 0)
            {
                return true;
            }

            return false;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Returns false without writing when the link already exists or the category id is
        /// unknown. Any exception, including one from the save, is logged and also turns into
        /// false.
        /// </summary>
        public async Task<bool> AddProductToCategory(int productId, int categoryId)
        {
            try
            {
                if (await Context.ProductToCategories.AnyAsync(x => x.KategorieID == categoryId
                    && x.ArtikelID == productId))
                {
                    return false;
                }

                var kategorie = await Context.Categories.FirstOrDefaultAsync(x => x.KategorieID == categoryId);
                if (kategorie is null)
                {
                    return false;
                }

                var productToCategory = new ProductToCategory
                {
                    ArtikelID = productId,
                    KategorieID = kategorie.KategorieID,
                    KategoriepfadHash = kategorie.KategoriepfadHash,
                    SortNr = int.MaxValue,
                };

                Context.ProductToCategories.Add(productToCategory);
                await ExceptionService.ProcessWithRetryAsync(async () =>
                {
                    await Context.SaveChangesAsync();
                    return true;
                });

                return true;
            }
            catch (Exception)
            {
                logger.Error("Failed to add product to category");

                return false;
            }
        }

        /// <summary>
        /// Replaces the product's whole category set. All existing links are removed, then one link
        /// is added per matching category, and both steps are committed by a single save. Example:
        /// links {3,5} and input {5,7,99}, where 99 does not exist, end as {5,7}.
        /// </summary>
        public async Task<bool> AddProductToCategories(int productId, int[] categoryId)
        {

            try
            {
                var products = Context.ProductToCategories.Where(x => x.ArtikelID == productId).ToList();
                foreach (var product in products)
                {
                    Context.ProductToCategories.Remove(product);
                }


                // `Contains` becomes an IN filter, so repeated ids in the array yield each
                // category once, and unknown ids are dropped silently. An empty array removes
                // every link for the product.
                var kategories = Context.Categories.Where(x => categoryId.Contains(x.KategorieID)).ToList();



                foreach (var kategorie in kategories)
                {


                    var productToCategory = new ProductToCategory
                    {
                        ArtikelID = productId,
                        KategorieID = kategorie.KategorieID,
                        KategoriepfadHash = kategorie.KategoriepfadHash,
                        SortNr = int.MaxValue,
                    };


                    Context.ProductToCategories.Add(productToCategory);



                }
                await ExceptionService.ProcessWithRetryAsync(async () =>
                {
                    await Context.SaveChangesAsync();
                    return true;
                });

                return true;
            }
            catch (Exception)
            {
                // Failures are logged without the exception details and reported as false.
                logger.Error("Failed to update product categories product");

                return false;
            }
        }

        #endregion
    }
}
