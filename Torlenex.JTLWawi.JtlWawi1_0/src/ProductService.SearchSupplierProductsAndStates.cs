/*
 * Searches products by article number, and maintains supplier products and their volume purchase
 * prices, on the shared Context of this service. It also exposes state lookup tables as
 * queryables. Every member first calls CheckDisposed and then works on Context. Each write method
 * stages its changes in the context, then persists them with one SaveChangesAsync call wrapped in
 * ExceptionService.ProcessWithRetryAsync. The search builds a query of distinct article ids from
 * the storage rows and joins products to it; the query only runs when the caller enumerates it.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0
{
#region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading;
    using System.Threading.Tasks;

    using Catel;

    using DelegateDecompiler;

    using Torlenex.DbTool;
    using Torlenex.JTLWawi.BaseServices;
    using Torlenex.JTLWawi.Features;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using Torlenex.JTLWawi.JtlWawi1_0.Storage;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.ProductManagement;
    using Torlenex.JTLWawi.Modell.V100000;
    using Torlenex.JTLWawi.Settings;
    using Torlenex.JTLWawi.Settings.Builder;
    #endregion

    /// <summary>
    /// Implements the <see cref="IProductService" />.
    /// </summary>
    internal partial class ProductService 
                  : EfBaseProductService<JtlWawiDbContext, ProductService>,        
                    IProductServiceAsync,
                    IProductServiceV1,
                    IProductService,IKategorieBilderServiceFeature,
                    IUnlimitedBulkPrices,
                    IChangeListenerFeature,IProductQueryableService,
                    ISupplierProductServiceAsync
    {
        #region IProductServiceV1 Implementation
        
        /// <inheritdoc cref="IProductServiceV1.SearchProduct(string, Action{ISearchProductBuilder})"/>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0050:Tupel zur Optimierung der Tupelelemente konvertieren", Justification = "Hier kann der Code so bleiben.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeCracker", "CC0048:Einen Verbund nach Zeilen formatieren", Justification = "Hier muss alles in einer Zeile sein.")]
        public override IQueryable<IArtikel100000> SearchProduct(String searchPattern, Action<ISearchProductBuilder> builderAction)
        {
            CheckDisposed();

            // A fresh builder per call; when builderAction is null the builder keeps its own
            // default Type, and that value picks the search mode below.
            var searchConfig = new SearchProductBuilder();

            if (builderAction is not null)
                builderAction(searchConfig);

            // Lowercasing here and calling ToLower on Nummer in every branch makes the match
            // case-insensitive. A null searchPattern throws a NullReferenceException at this
            // point, before any query is built.
            searchPattern = searchPattern.ToLower();
            
            var articles = searchConfig.Type switch
                           {
                               SearchProductBuilder.SearchMode.Exact => Context.ArtikelSpeichers.Decompile()
                                                                                                             .Where(t => t.Nummer != null &&
                                                                                                                         t.Nummer.ToLower()
                                                                                                                          .Equals(searchPattern))
                                                                                                             .Where(t => t.Aktiv == 1)
                                                                                                             .GroupBy(t => t.ArtikelId)
                                                                                                             .Select(grp => grp.Key),
                               SearchProductBuilder.SearchMode.StartsWith => Context.ArtikelSpeichers.Decompile()
                                                                                                    .Where(t => t.Nummer != null &&
                                                                                                                t.Nummer.ToLower()
                                                                                                                 .StartsWith(searchPattern))
                                                                                                    .Where(t => t.Aktiv == 1)
                                                                                                    .GroupBy(t => t.ArtikelId)
                                                                                                    .Select(grp => grp.Key),
                               SearchProductBuilder.SearchMode.Contains => Context.ArtikelSpeichers.Decompile()
                                                                                                   .Where(t => t.Nummer != null &&
                                                                                                               t.Nummer.ToLower()
                                                                                                                .Contains(searchPattern))
                                                                                                   .Where(t => t.Aktiv == 1)
                                                                                                   .GroupBy(t => t.ArtikelId)
                                                                                                   .Select(grp => grp.Key),
                               SearchProductBuilder.SearchMode.EndsWith => Context.ArtikelSpeichers.Decompile()
                                                                                                  .Where(t => t.Nummer != null &&
                                                                                                              t.Nummer.ToLower()
                                                                                                               .EndsWith(searchPattern))
                                                                                                  .Where(t => t.Aktiv == 1)
                                                                                                  .GroupBy(t => t.ArtikelId)
                                                                                                  .Select(grp => grp.Key),                               
                               _ => throw new ArgumentOutOfRangeException()
                           };



            // An inner join on ArtikelId drops products without a matching active storage row.
            // Because the ids were grouped above, a product appears once per id rather than once
            // per storage row.
            var result = Context.Products.Join(articles,
                                               t => t.ArtikelId,
                                               a => a,
                                               (t, a) => t)
                                .Decompile();
            
            
            
            
            // Nothing has executed yet; the caller enumerates the query, so it must do so while
            // this service and its Context are still alive.
            return result;
        }
        
        #endregion

        #region Implementation of IProductServiceAsync

#pragma warning restore CS0105 // Die Using-Direktive war bereits vorhanden.

        /// <inheritdoc cref="IProductService.AddOrUpdateSupplierProductAsync"/>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeCracker", "CC0061:Der Code kann mit einem Ausdruck hinter ===>, statt {internalRef4} vereinfacht werden", Justification = "Hier soll keine Expression verwendet werden")]
        public override async Task AddOrUpdateSupplierProductAsync(ILieferArtikel100000 item, CancellationToken cancellationToken = new CancellationToken())
        {
            CheckDisposed();

            // A null item is rejected before the type check so the caller gets
            // ArgumentNullException rather than a type error.
            if (item is null) throw new ArgumentNullException(nameof(item));

            // Catel throws unless item is a SupplierProduct, and only then is the cast on the next
            // line reached; other implementations of the interface are refused.
            Argument.IsOfType(() => item, typeof(SupplierProduct));

            var supplierProduct = (SupplierProduct)item;

            // The predicate keys the update on LiefArtikelId, and supplierProduct carries the
            // values to write. Nothing reaches the database until the save below.
            Context.SupplierProducts.Update(t => t.LiefArtikelId == item.LiefArtikelId, supplierProduct);
            
            // The token is passed into each SaveChangesAsync attempt, so a cancelled token also
            // stops later attempts.
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync(cancellationToken));
            
            
        }

        /// <inheritdoc cref="IProductService.AddOrUpdateSupplierProductVolumePurchasePriceAsync"/>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeCracker", "CC0061:Der Code kann mit einem Ausdruck hinter ===>, statt {internalRef12} vereinfacht werden", Justification = "Hier soll keine Expression verwendet werden")]
        public override async Task AddOrUpdateSupplierProductVolumePurchasePriceAsync(ILieferantArtikelPreis item, CancellationToken cancellationToken = new CancellationToken())
        {
            CheckDisposed();

            if (item is null) throw new ArgumentNullException(nameof(item));

            // Same guard pattern as AddOrUpdateSupplierProductAsync: only SupplierProductPrice
            // instances are accepted.
            Argument.IsOfType(() => item, typeof(SupplierProductPrice));

            var supplierVolumePrice = (SupplierProductPrice)item;

            // Keyed on the price row id (LiefArtikelPreisId), not on the supplier product id, so
            // only one price row is targeted.
            Context.SupplierProductPrices.Update(t => t.LiefArtikelPreisId == item.LiefArtikelPreisId, supplierVolumePrice);
            
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync(cancellationToken));
        }

        /// <inheritdoc cref="ISupplierProductServiceAsync.ClearSupplierProductVolumePurchasesPricesAsync" />
        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeCracker", "CC0061:Der Code kann mit einem Ausdruck hinter ===>, statt {internalRef4} vereinfacht werden", Justification = "Hier soll keine Expression verwendet werden")]
        public override async Task ClearSupplierProductVolumePurchasesPricesAsync(Int32                    supplierProductId,
                                                                                  CancellationToken cancellationToken = new CancellationToken())
        {
            CheckDisposed();

            // Loads the rows into the context because RemoveRange works on tracked entities. No
            // matching rows yield an empty array, and the save then has nothing to delete for this
            // product.
            var prices = await Context.SupplierProductPrices.Where(x => x.LiefArtikelId == supplierProductId)
                                      .ToArrayAsync(cancellationToken);

            Context.SupplierProductPrices.RemoveRange(prices);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync(cancellationToken));
        }

        /// <inheritdoc cref="ISupplierProductServiceAsync.GetSupplierProductVolumePurchasePricesAsync" />
        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeCracker", "CC0061:Der Code kann mit einem Ausdruck hinter ===>, statt {internalRef4} vereinfacht werden", Justification = "Hier soll keine Expression verwendet werden")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeCracker", "CC0048:Einen Verbund nach Zeilen formatieren", Justification = "Hier muss der code so bleiben")]
        public override async Task<IReadOnlyCollection<ILieferantArtikelPreis>> GetSupplierProductVolumePurchasePricesAsync(Int32                    supplierProductId,
                                                                                                                            CancellationToken cancellationToken = new CancellationToken())
        {
            CheckDisposed();

            // Materialises the list before wrapping it, so the returned collection is a snapshot;
            // it is empty when the product has no prices.
            return (await Context.SupplierProductPrices.Where(x => x.LiefArtikelId == supplierProductId)
                                 .ToListAsync(cancellationToken)).AsReadOnly();
        }

        /// <inheritdoc cref="ISupplierProductServiceAsync.QuerySupplierProductsAsync" />
        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeCracker", "CC0061:Der Code kann mit einem Ausdruck hinter ===>, statt {internalRef4} vereinfacht werden", Justification = "Hier soll keine Expression verwendet werden")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeCracker", "CC0048:Einen Verbund nach Zeilen formatieren", Justification = "Hier muss der code so bleiben")]
        public override async Task<IReadOnlyCollection<ILieferArtikel100000>> QuerySupplierProductsAsync(Expression<Func<ILieferArtikel100000, Boolean>> predicte,
                                                                                                          CancellationToken                 cancellationToken = new CancellationToken())
        {
            CheckDisposed();
            

            // A non-null predicate is applied through the Query helper and executed at once.
            if (predicte is not null)
                return await Context.SupplierProducts.Query(predicte).ToListAsync(cancellationToken);

            // Without a predicate every supplier product row is loaded into memory.
            return (await Context.SupplierProducts.ToListAsync(cancellationToken)).AsReadOnly();
        }

        /// <inheritdoc cref="ISupplierProductServiceAsync.RemoveSupplierProductAsync" />
        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeCracker", "CC0061:Der Code kann mit einem Ausdruck hinter ===>, statt {internalRef4} vereinfacht werden", Justification = "Hier soll keine Expression verwendet werden")]
        public override async Task RemoveSupplierProductAsync(Int32 supplierProductId, CancellationToken cancellationToken = new CancellationToken())
        {
            CheckDisposed();

            // SingleOrDefaultAsync throws when more than one row shares the id, and returns null
            // when none does.
            var entry = await Context.SupplierProducts.SingleOrDefaultAsync(x => x.LiefArtikelId == supplierProductId, cancellationToken);

            // An unknown id is not an error: nothing is removed and the save below still runs.
            if (entry is not null)
            {
                Context.SupplierProducts.Remove(entry);
            }

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync(cancellationToken));
        }

        /// <inheritdoc cref="ISupplierProductServiceAsync.RemoveSupplierProductVolumePurchasePriceAsync(Int32,CancellationToken)" />
        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeCracker", "CC0061:Der Code kann mit einem Ausdruck hinter ===>, statt {internalRef4} vereinfacht werden", Justification = "Hier soll keine Expression verwendet werden")]
        public override async Task RemoveSupplierProductVolumePurchasePriceAsync(Int32 supplierProductVolumePriceId, CancellationToken cancellationToken = new CancellationToken())
        {
            CheckDisposed();

            // Same lookup rule as RemoveSupplierProductAsync, keyed on the price row id.
            var entry = await Context.SupplierProductPrices.SingleOrDefaultAsync(x => x.LiefArtikelPreisId == supplierProductVolumePriceId, cancellationToken);

            if (entry is not null)
            {
                Context.SupplierProductPrices.Remove(entry);
            }

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync(cancellationToken));
        }

        /// <inheritdoc cref="ISupplierProductServiceAsync.ReplaceSupplierProductVolumePurchasePricesAsync" />
        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeCracker", "CC0061:Der Code kann mit einem Ausdruck hinter ===>, statt {internalRef10} vereinfacht werden", Justification = "Hier soll keine Expression verwendet werden")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeCracker", "CC0048:Einen Verbund nach Zeilen formatieren", Justification = "Hier soll es so bleiben.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeCracker", "CC0021:Einen primären Konstruktor verwenden", Justification = "Hier kann der Code in dieser Form bleiben")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeCracker", "CC0045:Eine linksseitige Zuweisung innerhalb eines Else-Zweigs kann zu einem bedingten Ausdruck vereinfacht werden.", Justification = "Hier kann der Code auch bleiben um das ganze überschaubar zu halten.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeCracker", "CC0040:Einen Initialisierer verwenden", Justification = "Hier kann die methode in dieser Form zur lesbarkeit bleiben.")]
        public override async Task ReplaceSupplierProductVolumePurchasePricesAsync(Int32                           supplierProductId,
                                                                            CancellationToken  cancellationToken = new CancellationToken(),
                                                                            params ILieferantArtikelPreis[] prices)
        {
            CheckDisposed();

            // Validation runs before any database access, so one price for another supplier
            // product rejects the whole call and leaves the stored prices untouched. An empty
            // prices array passes and ends with all existing prices removed.
            foreach (var price in prices)
            {
                if (price.LiefArtikelId != supplierProductId)
                {
                    throw new ArgumentException("Die Auflistung mit Preisen enthalten Preise von anderen LieferArtikeln", nameof(prices));
                }
            }

            // Collects stored rows whose quantity threshold has no counterpart among the incoming
            // prices.
            IList<SupplierProductPrice> remove = new List<SupplierProductPrice>();

            // Tracked rows, so the in-place edits in the loop are picked up by the final save.
            var existing = await Context.SupplierProductPrices.Where(x => x.LiefArtikelId == supplierProductId)
                                        .ToListAsync(cancellationToken);

            // Starts with every incoming price; each one that matches a stored row is taken out,
            // and what remains is inserted.
            var add = prices.ToList();

            foreach (var price in existing)
            {
                // Thresholds are compared after rounding to two decimals with Math.Round's default
                // to-even midpoint rule, so a stored 10.004 and an incoming 10.0 both become 10.00
                // and match. If two incoming prices round to the same threshold, FirstOrDefault
                // matches only the first, and the other stays in add.
                var replaced = prices.FirstOrDefault(x => Math.Round(x.Ab, 2) == Math.Round(price.Ab, 2));

                if (replaced is null)
                {
                    // Deleted because the new price list no longer has this threshold.
                    remove.Add(price);
                }
                else
                {
                    // The stored row keeps its id and threshold; only its net price changes.
                    price.PreisNetto           = replaced.PreisNetto;
                    // Writes the stored row id back onto the caller's object, so the caller can
                    // see which row its price was mapped to.
                    replaced.LiefArtikelPreisId = price.LiefArtikelPreisId;
                    // Prevents the matched price from also being inserted as a new row.
                    add.Remove(replaced);
                }
            }

            if (remove.Any())
            {
                Context.SupplierProductPrices.RemoveRange(remove);
            }

            if (add.Any())
            {
                // New entities are built rather than attaching the caller's objects. Their
                // threshold is rounded the same way as the match, and LiefArtikelId is forced to
                // supplierProductId. Example: stored 1 → 5.00 and 10 → 4.50, incoming 10 → 4.20
                // and 50 → 4.00 gives: row 1 deleted, row 10 set to 4.20, row 50 added.
                Context.SupplierProductPrices.AddRange(add.Select(x => new SupplierProductPrice
                                                                       {
                                                                           Ab          = Math.Round(x.Ab, 2),
                                                                           LiefArtikelId = supplierProductId,
                                                                           PreisNetto  = x.PreisNetto
                                                                           
                                                                       }));
            }

            // A single save commits the deletions, the in-place updates and the inserts together.
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync(cancellationToken));
        }

        /// <inheritdoc cref="IProductService.StateCategories"/>
        public override IQueryable<IStateCategory> StateCategories
        {
            get
            {
                CheckDisposed();

                // Returns the unfiltered set as a deferred query bound to Context, so it must be
                // enumerated before the service is disposed.
                return Context.StateCategories;
            }
        }
        /// <inheritdoc cref="IProductService.StateCommodityGroups"/>
        public override IQueryable<IStateTradingGroup> StateCommodityGroups
        {
            get
            {
                CheckDisposed();

                // Same deferred, unfiltered exposure as StateCategories, for the trading group
                // table.
                return Context.StateTradingGroups;
            }
        }

        /// <inheritdoc cref="IProductService.StateLanguages"/>
        public override IQueryable<IStateLanguage> StateLanguages
        {
            get
            {
                CheckDisposed();

                // Same deferred, unfiltered exposure, for the state language table.
                return Context.StateLanguages;
            }
        }

        /// <inheritdoc cref="IProductService.States"/>
        public override IQueryable<IState> States
        {
            get
            {
                CheckDisposed();

                // Same deferred, unfiltered exposure, for the states table itself.
                return Context.States;
            }
        }

        #endregion

#pragma warning restore CS0105 // Die Using-Direktive war bereits vorhanden.
    }
}
