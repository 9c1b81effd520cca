/*
 * Exposes the product-related tables of an Entity Framework context as interface-typed sets, and
 * adds product duplication, a category-filtered collection view and supplier lookups on top.
 * Almost every member first calls CheckDisposed and then reads from the Context supplied by the
 * base class. Most sets are returned as unexecuted queries, so the database is hit each time a
 * caller enumerates them. The two duplication overrides check their arguments against the database
 * and then hand off to DuplicateProdInternalAsync; only the state-specific variant passes a
 * product state id. The image service is resolved in every constructor and kept in a readonly
 * field.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    #region Usings

    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Validation;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using AutoMapper;
    using AutoMapper.QueryableExtensions;

    using Catel;
    using Catel.IoC;
    using Common.Logging;

    using DelegateDecompiler;

    using Torlenex.JTLWawi;
    using Torlenex.JTLWawi.BaseServices;
    using Torlenex.JTLWawi.Features;
    using Torlenex.JTLWawi.Helper;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using Torlenex.JTLWawi.JtlWawi1_0.Storage;
    using Torlenex.JTLWawi.Settings;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.ProductManagement;
    using Torlenex.JTLWawi.Modell.V100000;
    using Torlenex.JTLWawi.Modell.Warehouse;
    using Torlenex.Utils.Service;

    using Telerik.Windows.Data;
    using System.Reflection;

    #endregion

    internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>, IProductServiceAsync, IProductServiceV1, IKategorieBilderServiceFeature, IUnlimitedBulkPrices, IChangeListenerFeature, IProductQueryableService, ISupplierProductServiceAsync
    {
        private const string VmStoresactivated = "VM.StoresActivated";
        /// <summary>
        /// Filled by each constructor from the dependency resolver, using the full name of the
        /// assembly that holds SharedJtlWawiDb1_0.DbModule as the lookup tag, so the instance
        /// registered for that database module is used.
        /// </summary>
        private readonly IImageService _imageService;

        #region IProductServiceAsync Members

        #region Products

        #region CopyProducts

        /// <summary>
        /// Rejects a null settings object and an unknown productId before any copying starts. The
        /// existence check is its own database round trip, so a missing product surfaces as
        /// ArgumentException here rather than as a failure inside the copy.
        /// </summary>
        protected override async Task<int> DuplicateProductInternalAsync(int productId, IDuplicationSettings settings, CancellationToken cancellationToken)
        {
            // Runs before anything else so that a disposed service fails before Context is
            // touched.
            CheckDisposed();

            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            // The cancellation token reaches this query, so a cancelled call can end before
            // DuplicateProdInternalAsync is reached.
            if (!await this.Context.Products.AnyAsync(x => x.ArtikelId == productId, cancellationToken))
            {
                throw new ArgumentException($"Den Artikel gibt es nicht", nameof(productId));
            }

            // The three trailing nulls leave the optional arguments unset; the last of them is the
            // product state that DuplicateProductForProductStateInternalAsync fills in.
            return await DuplicateProdInternalAsync(productId, settings, cancellationToken, null, null, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Applies the same checks as DuplicateProductInternalAsync and also requires
        /// productStateId to match a row in States. The checks run in order, so if both ids are
        /// invalid the productId error is the one thrown.
        /// </summary>
        protected override async Task<int> DuplicateProductForProductStateInternalAsync(int productId, int productStateId, IDuplicationSettings settings, CancellationToken cancellationToken)
        {
            CheckDisposed();

            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (!await this.Context.Products.AnyAsync(x => x.ArtikelId == productId, cancellationToken))
            {
                throw new ArgumentException($"Den Artikel gibt es nicht", nameof(productId));
            }
            if (!await this.Context.States.AnyAsync(x => x.ZustandId == productStateId, cancellationToken))
            {
                throw new ArgumentException($"Den Zustand gibt es nicht", nameof(productStateId));
            }

            // productStateId goes into the last argument, the one the plain duplication leaves
            // null.
            return await DuplicateProdInternalAsync(productId, settings, cancellationToken, null, null, productStateId).ConfigureAwait(false);
        }

        #endregion

        #endregion

        /// <summary>
        /// This and the next two properties return the context sets directly, typed to the
        /// interfaces and without a CheckDisposed call.
        /// </summary>
        public override IQueryable<IMassEinheit> BaseSalesUnits => Context.MeasureUnits;

        public override IQueryable<IMassEinheitSprache> BaseSalesUnitLanguages => Context.MeasureUnitLanguages;

        public override IQueryable<IEinheitSprache> SalesUnitLanguages => Context.UnitLanguages;

        /// <summary>
        /// Builds a Telerik queryable view over the Products entity set of the ObjectContext behind
        /// Context, naming the navigation properties to load with each product. Nothing is queried
        /// here; loading happens when the view is bound or enumerated.
        /// </summary>
        public override ICollectionView CreateProductCollectionView(int categoryId)
        {
            CheckDisposed();

            var repoCollView = new QueryableEntityCollectionView<Product>(
                Helper.GetObjectContext(Context),
                "Products",
                new[]
                {
                    "BenutzerLetzteAenderung", "CommodityGroup", "Steuerklasse", "Hersteller", "MassEinheit",
                    "State", "VerkaufsEinheit", "Versandklasse", "VpeEinheit",
                    "WarehouseStock", "CategoryProducts"
                })
                                        {
                                            // A product is kept only when one of its
                                            // CategoryProducts rows has KategorieId equal to
                                            // categoryId, while any item that is not a Product
                                            // passes. Example: with categoryId 5, a product linked
                                            // to categories 3 and 5 stays and one linked only to 3
                                            // is hidden.
                                            Filter = o =>
                                            {
                                                var p = o as Product;
                                                return p == null
                                                           ? true
                                                           : p.CategoryProducts.Any(x => x.KategorieId == categoryId);
                                            }
                                        };
            return repoCollView;
        }

        /// <summary>
        /// Normalises the input with PrepareAsSearchFilter and compares it with each company name,
        /// lower-cased and trimmed inside the query. The result is the first match or null, so with
        /// duplicate company names the row the database returns first wins.
        /// </summary>
        public override ILieferant GetLieferantByFirma(string cFirma)
        {
            CheckDisposed();
            cFirma = cFirma.PrepareAsSearchFilter();
            return Context.Suppliers.FirstOrDefault(x => x.Firma.ToLower().Trim() == cFirma);
        }

        /// <summary>
        /// Works like GetLieferantByFirma, but matches against LieferantNummer.
        /// </summary>
        public override ILieferant GetLieferantByNummer(string cNummer)
        {
            CheckDisposed();
            cNummer = cNummer.PrepareAsSearchFilter();
            return Context.Suppliers.FirstOrDefault(x => x.LieferantNummer.ToLower().Trim() == cNummer);
        }

        #endregion
        /// <summary>
        ///     Initializes a new instance of the <see cref="ProductService" /> class.
        /// </summary>
        /// <param name="conn">The connection.</param>
        public ProductService(IDbConnection conn) : base(conn)
                                                {
            _imageService = this.GetDependencyResolver().Resolve<IImageService>(Assembly.GetAssembly(typeof(SharedJtlWawiDb1_0.DbModule)).FullName);
                                                }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ProductService" /> class.
        /// </summary>
        public ProductService(string connString)
            : base(connString)
        {
            _imageService = this.GetDependencyResolver().Resolve<IImageService>(Assembly.GetAssembly(typeof(SharedJtlWawiDb1_0.DbModule)).FullName);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ProductService" /> class.
        /// </summary>
        /// <param name="conn">The connection.</param>
        public ProductService(DbContext conn) : base(conn as JtlWawiDbContext)
        {
            // conn is cast with as, so a DbContext of any other type reaches the base constructor
            // as null.
            _imageService = this.GetDependencyResolver().Resolve<IImageService>(Assembly.GetAssembly(typeof(SharedJtlWawiDb1_0.DbModule)).FullName);
        }

        public override IEnumerable<string> AllEAN
        {
            get
            {
                CheckDisposed();
                // ToArray takes a snapshot with one entry per product, so duplicate EANs are kept.
                return Context.Products.Select(x => x.EAN).ToArray();
            }
        }

        public override IEnumerable<ILieferStatus> DeliveryStates
        {
            get
            {
                CheckDisposed();
                // Returned as a deferred query and not materialised, like most of the sets below.
                return Context.DeliveryStates.Decompile();
            }
        }

        #region IProductService Members

        /// <summary>
        ///     Gets the active artikels.
        /// </summary>
        /// <value>The active artikels.</value>
        public IEnumerable<IArtikel> Artikel
        {
            get
            {
                CheckDisposed();
                // The Aktiv filter is applied to the queryable result, so it is still translated
                // into the SQL when the set is enumerated.
                return Context.Products.Decompile().Where(t => t.Aktiv);
            }
        }

        /// <summary>
        ///     Gets the artikels.
        /// </summary>
        /// <value>The artikels.</value>
        public override IEnumerable<IArtikel> Products
        {
            get
            {
                CheckDisposed();
                return Context.Products.Decompile();
            }
        }

        public override IEnumerable<IEigenschaftKombiWert> EigenschaftWertKobis
        {
            // The identity Select only changes the element type to the interface.
            get { return Context.FeatureCombis.Decompile().Select(t => t); }
        }

        /// <summary>
        ///     Gets the manufacturer names.
        /// </summary>
        /// <value>The manufacturer names.</value>
        public override IEnumerable<string> Hersteller
        {
            get
            {
                CheckDisposed();
                // Grouping by Name yields each manufacturer name once; for example, rows named A,
                // A and B give A and B.
                return Context.Manufactors.GroupBy(t => t.Name).Select(grp => grp.Key);
            }
        }

        /// <summary>
        ///     Gets the Hersteller.
        /// </summary>
        /// <value>Liste aller Hersteller.</value>
        public override IEnumerable<IHersteller> HerstellerListe
        {
            get
            {
                CheckDisposed();
                return Context.Manufactors.Decompile();
            }
        }

        public override IEnumerable<string> EinheitenName
        {
            get
            {
                CheckDisposed();
                // Units without any language row are skipped; the first language entry of each
                // unit supplies its name.
                return Context.Units.Where(x => x.Sprachen.Any())
                    .Select(x => x.Sprachen.FirstOrDefault().Name).ToArray();
            }
        }

        /// <summary>
        ///     Gets the Einheiten.
        /// </summary>
        /// <value>Liste aller Einheiten mit Sprachen.</value>
        public override IEnumerable<IEinheit> Einheiten
        {
            get
            {
                CheckDisposed();
                // Uses the same language filter as EinheitenName, and Include loads each unit's
                // Sprachen in the same query.
                return Context.Units.Where(x => x.Sprachen.Any()).Include(x => x.Sprachen).Decompile();
            }
        }

        /// <summary>
        ///     Gets the Preise.
        /// </summary>
        /// <value>Liste aller Preise.</value>
        public override IEnumerable<IPreis> Prices
        {
            get
            {
                CheckDisposed();
                // Include loads each price's PriceDetails with it, so callers reading the details
                // do not need a separate query per price.
                return Context.Prices.Include(x => x.PriceDetails).Decompile();
            }
        }

        /// <summary>
        ///     Gets the Warengruppen.
        /// </summary>
        /// <value>Liste aller Warengruppen.</value>
        public override IEnumerable<IWarengruppe> CommodityGroups
        {
            get
            {
                CheckDisposed();
                return Context.CommodityGroups.Decompile();
            }
        }

        /// <summary>
        ///     Gets the Artikel-Sonderpreise.
        /// </summary>
        /// <value>Liste aller Artikel-Sonderpreise.</value>
        public override IEnumerable<IArtikelSonderpreis> ArtikelSonderpreise
        {
            get
            {
                CheckDisposed();
                // Each article special price comes back with its Sonderpreise rows already loaded.
                return Context.ArticleSpecialPrices.Include(x => x.Sonderpreise).Decompile();
            }
        }

        /// <summary>
        ///     Gets the Sonderpreise.
        /// </summary>
        /// <value>Liste aller Sonderpreise.</value>
        public override IEnumerable<ISonderpreis> SpecialPrices
        {
            get
            {
                CheckDisposed();
                // Loads the reverse link, from each special price back to its ArtikelSonderpreis.
                return Context.SpecialPrices.Include(x => x.ArtikelSonderpreis).Decompile();
            }
        }

        /// <summary>
        ///     Gets the Lagerbestände.
        /// </summary>
        /// <value>Liste aller Lagerbestände.</value>
        public override IEnumerable<IWarehouseStock> WarehouseStocks
        {
            get
            {
                CheckDisposed();
                return Context.WarehouseStocks.Decompile();
            }
        }

        /// <summary>
        ///     Gets the Versandklasse
        /// </summary>
        /// <value>Liste aller Versandklasse.</value>
        public override IEnumerable<IVersandklasse> ShipmentClasses
        {
            get
            {
                CheckDisposed();
                return Context.ShipmentClasses.Decompile();
            }
        }

        /// <summary>
        ///     Gets the Kategorien
        /// </summary>
        /// <value>Liste aller aktiven Kategorien.</value>
        public override IEnumerable<IKategorie> Kategorien
        {
            get
            {
                CheckDisposed();
                // Only active categories are returned, the filter again being part of the query.
                return Context.Categories.Decompile().Where(t => t.Aktiv);
            }
        }

        /// <summary>
        ///     Gets the Kundengruppen
        /// </summary>
        /// <value>Liste aller Kundengruppen.</value>
        public override IEnumerable<IKundenGruppe> KundenGruppen
        {
            get
            {
                CheckDisposed();
                // Customer groups without any language row are left out.
                return Context.EfCustomerGroups.Where(x => x.Sprachen.Any()).Decompile().Select(t => t);
            }
        }

        /// <summary>
        ///     Gets the Lieferanten
        /// </summary>
        /// <value>Liste aller Lieferanten.</value>
        public override IEnumerable<ILieferant> Lieferanten
        {
            get
            {
                CheckDisposed();
                return Context.Suppliers.Decompile().Select(t => t);
            }
        }

        /// <summary>
        ///     Gets the Lieferartikel
        /// </summary>
        /// <value>Liste aller Lieferartikel.</value>
        public override IEnumerable<ILieferArtikel> LieferArtikel
        {
            get
            {
                CheckDisposed();
                return Context.SupplierProducts.Decompile().Select(t => t);
            }
        }

        /// <summary>
        ///     Gets the shops
        /// </summary>
        /// <value>Liste aller Shops.</value>
        public override IEnumerable<IShop> Shops
        {
            get
            {
                CheckDisposed();
                return Context.EfShops.Decompile().Select(t => t);
            }
        }

        /// <summary>
        ///     Gets the active top level categories.
        /// </summary>
        /// <value>The active top level categories.</value>
        public override IEnumerable<IKategorie> TopLevelKategorien
        {
            get
            {
                CheckDisposed();
                // A category counts as top level when OberKategorieId is null or 0, so both ways
                // of storing "no parent" are accepted; inactive categories are dropped after that.
                // Example: active categories whose parents are null, 0 and 7 give the first two.
                return Context.Categories
                              .Decompile().Where(t => !t.OberKategorieId.HasValue || t.OberKategorieId.Value == 0)
                              .Where(t => t.Aktiv);
            }
        }

        /// <summary>
        /// Unlike Artikel, this applies no Aktiv filter. Callers can add further LINQ operators,
        /// which are still translated to SQL.
        /// </summary>
        public IQueryable<IArtikel> ArticlesQueryable
        {
            get
            {
                CheckDisposed();
                return Context.Products.Decompile();
            }
        }
        /// <summary>
        /// All supplier products, returned as a composable query for further filtering by the
        /// caller.
        /// </summary>
        public IQueryable<ILieferArtikel> SupplierArticlesQueryable
        {
            get
            {
                CheckDisposed();
                return Context.SupplierProducts.Decompile();
            }
        }
        /// <summary>
        /// Prices without the Include used by Prices, so the details are not eager-loaded here.
        /// </summary>
        public IQueryable<IPreis> PricesQueryable
        {
            get
            {
                CheckDisposed();
                return Context.Prices.Decompile();
            }
        }
        /// <summary>
        /// Exposes the detail rows on their own, for queries that do not start from a price.
        /// </summary>
        public override IQueryable<IPreisDetail> PriceDetailsQueryable
        {
            get
            {
                CheckDisposed();
                return Context.PriceDetails.Decompile();
            }
        }
        public override IQueryable<IEinheit100000> SalesUnits
        {
            get
            {
                CheckDisposed();
                // Uses the same unit filter as Einheiten but has no Include, so the language rows
                // are not eager-loaded with each unit.
                return Context.Units.Where(x => x.Sprachen.Any()).Decompile();
            }
        }
        #endregion
    }
}
