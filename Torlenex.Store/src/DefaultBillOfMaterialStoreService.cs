/*
 * Writes a bill of materials for a sales product. The owner article is looked up first, and a
 * missing owner throws ArticleNotFoundException before anything is changed. Depending on the
 * container's creation mode, the component list is then cleared, synchronized with the requested
 * entries, or replaced by them. Lookup and add failures for single components are collected
 * instead of thrown, so the remaining components are still processed. Once the mode's work is
 * done, the collected failures are thrown together as an AggregateException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Torlenex.Core.Database;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Store
{
    internal class DefaultBillOfMaterialStoreService : BaseStoreBillOfMaterialService
    {
        #region Constructors and Destructors

        public DefaultBillOfMaterialStoreService(IJtlWawiDatabaseService jtlWawiDatabaseService, IProductFinderService productFinderService) : base(jtlWawiDatabaseService, productFinderService)
        {
        }

        #endregion

        #region Public Methods and Operators

        public override void StoreBillOfMaterial(SalesProduct owner, IBillOfMaterialContainer components)
        {
            using (var service = WawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                if (!FinderService.TryFindProduct(owner.ProductIdentifier, service, Identities, out var productObj))
                {
                    throw new ArticleNotFoundException("Der Artikel, der zur Stückliste gemacht werden soll, wurde nicht gefunden");
                }

                var errors = new List<Exception>();
                using (var bomArticleContext = service.GetBomArticleContext(productObj))
                {
                    // A creation mode other than these three changes nothing.
                    switch (components.CreationMode)
                    {
                        case ActionCreationMode.Clear:
                            // Clear ignores the requested entries entirely.
                            bomArticleContext.ClearComponents();
                            break;
                        case ActionCreationMode.Sync:
                            // Components and quantities as they were before any change; every Sync
                            // target is computed from this list.
                            var currentArticles = bomArticleContext.Components.ToList();

                            var newBomComponents = new List<KeyValuePair<IArtikel, decimal>>();
                            // Ids of every article the request names, including ones whose target
                            // drops to zero or below, so those are left out of the carry-over
                            // below.
                            var namedArticleIds = new HashSet<int>();
                            foreach (var entry in components)
                            {
                                try
                                {
                                    var product = FinderService.FindProduct(entry.Identifier, service, Identities);
                                    namedArticleIds.Add(product.ArtikelId);
                                    if (currentArticles.Any(x => x.Key.ArtikelId == product.ArtikelId))
                                    {
                                        // Single throws if the article appears in more than one
                                        // component; that exception is collected as this entry's
                                        // error.
                                        var currentEntry = currentArticles.Single(x => x.Key.ArtikelId == product.ArtikelId);
                                        // With no mode, or a mode other than Add or Remove, the
                                        // requested quantity replaces the current one. Example:
                                        // current 5 and request 2 give 7 with Add, 3 with Remove,
                                        // and 2 with no mode.
                                        var target = entry.Quantity;
                                        if (entry.Mode != null)
                                            switch (entry.Mode.Value)
                                            {
                                                case ItemActionMode.Add:
                                                    target = currentEntry.Value + entry.Quantity;
                                                    break;
                                                case ItemActionMode.Remove:
                                                    target = currentEntry.Value - entry.Quantity;
                                                    break;
                                            }

                                        // A target of zero or below drops the component, because
                                        // it is named and so not carried over. Example: current 3
                                        // with Remove 5 gives -2, and the component disappears.
                                        if (target > decimal.Zero)
                                        {
                                            newBomComponents.Add(new KeyValuePair<IArtikel, decimal>(product, target));
                                        }
                                    }
                                    else
                                    {
                                        // Removing a component that is not present adds nothing.
                                        var target = entry.Quantity;
                                        // A new article is added with the requested quantity under
                                        // Add or with no mode, as long as that quantity is
                                        // positive.
                                        if (target > decimal.Zero && entry.Mode != ItemActionMode.Remove)
                                        {
                                            newBomComponents.Add(new KeyValuePair<IArtikel, decimal>(product, target));
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failed entry leaves the rest of the request unaffected; if
                                    // the article was not found, its id is not recorded either.
                                    errors.Add(ex);
                                }
                            }

                            // Components already present but not named in the request are carried
                            // over with their quantity, since only newBomComponents is written back.
                            newBomComponents.AddRange(currentArticles.Where(x => !namedArticleIds.Contains(x.Key.ArtikelId)));
                            // The list is rebuilt from scratch, so a component whose AddComponent
                            // fails is missing afterwards, and its error is collected.
                            bomArticleContext.ClearComponents();
                            foreach (var comp in newBomComponents)
                            {
                                try
                                {
                                    bomArticleContext.AddComponent(comp.Key, comp.Value);
                                }
                                catch (Exception ex)
                                {
                                    errors.Add(ex);
                                }
                            }

                            break;
                        case ActionCreationMode.Replace:
                            bomArticleContext.ClearComponents();
                            // Replace adds only entries with a positive quantity and ignores each
                            // entry's Mode; an entry whose article is not found is simply absent
                            // afterwards.
                            foreach (var entry in components.Where(x => x.Quantity > decimal.Zero))
                            {
                                try
                                {
                                    var product = FinderService.FindProduct(entry.Identifier, service, Identities);
                                    bomArticleContext.AddComponent(product, entry.Quantity);
                                }
                                catch (Exception ex)
                                {
                                    errors.Add(ex);
                                }
                            }

                            break;
                    }

                    // Thrown only after all components were attempted, so the list already holds
                    // the successful changes when the caller gets the error.
                    if (errors.Any())
                        throw new AggregateException(errors);
                }
            }
        }

        #endregion
    }
}
