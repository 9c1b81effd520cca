/*
 * Validates a sales product's bill of material against the tenant's JTL-Wawi article data. The
 * owner and each component are looked up through the product finder, and each failure is collected
 * as an error entry keyed by its identifier. Derived store services inherit this validation and
 * the constructor-set dependencies.
 */
using System.Collections.Generic;
using System.Linq;
using Torlenex.Core.Database;
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;

namespace Torlenex.Store
{
    public abstract class BaseStoreBillOfMaterialService : BaseBillOfMaterialService
    {

        protected BaseStoreBillOfMaterialService(IJtlWawiDatabaseService jtlWawiDatabaseService,IProductFinderService productFinderService)
        {
            WawiDatabaseService = jtlWawiDatabaseService;
            FinderService = productFinderService;
            // Get-only and set only here, so Identities stays an empty array and every lookup
            // below receives no extra identities.
            Identities = new IdentityToFind[0];
        }

        protected IdentityToFind[] Identities { get; }

        protected IJtlWawiDatabaseService WawiDatabaseService { get; }

        protected IProductFinderService FinderService { get; }


        public override bool ValidateBillOfMaterial(SalesProduct owner, IBillOfMaterialContainer components, out BillOfMaterialErrors[] errors)
        {
            IList<BillOfMaterialErrors> messages = new List<BillOfMaterialErrors>();
            // The stored finder must also implement this generic interface, otherwise the cast
            // throws InvalidCastException before any lookup.
            var productFinder = (IProductFinderService<IProductService, IArtikel, ILieferArtikel>)FinderService;
            // The article service is disposed once owner and components have been checked.
            using (IProductService wawiArtikelService = WawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                if (!productFinder.TryFindProduct(owner.ProductIdentifier, wawiArtikelService, Identities, out IArtikel wawiSalesArticle))
                {
                    // A missing owner is recorded but does not stop the component checks.
                    messages.Add(new BillOfMaterialErrors(owner.ProductIdentifier, BomErrorLevel.Error, BomErrorMessage.Create(404, "Artikel nicht gefunden")));
                }

                // In Clear mode the component list is not checked, so only the owner lookup can
                // fail.
                if (components.CreationMode != ActionCreationMode.Clear)
                {
                    foreach (BillOfMaterialEntry entry in components)
                    {
                        // Messages are gathered per component, so one component with both problems
                        // yields one entry holding codes 403 and 405.
                        IList<BomErrorMessage> entryErrors = new List<BomErrorMessage>();
                        if (!productFinder.TryFindProduct(entry.Identifier, wawiArtikelService, Identities, out IArtikel wawiComponent))
                        {
                            entryErrors.Add(BomErrorMessage.Create(403, "Komponente nicht gefunden"));
                        }
                        if (wawiArtikelService.GetBomArticleComponents(wawiComponent).Any())
                        {
                            entryErrors.Add(BomErrorMessage.Create(405, "Komponente ist stückliste"));
                        }
                        if (entryErrors.Any())
                        {
                            messages.Add(new BillOfMaterialErrors(entry.Identifier, BomErrorLevel.Error, entryErrors.ToArray()));
                        }
                    }
                }
            }

            // Returns true only when neither the owner nor any component produced an entry.
            errors = messages.ToArray();
            return !errors.Any();
        }
    }
}
