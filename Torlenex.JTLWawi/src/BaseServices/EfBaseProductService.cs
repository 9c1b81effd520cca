using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.Settings;
using Torlenex.JTLWawi.Settings.Builder;
using Torlenex.Utils.Service;

namespace Torlenex.JTLWawi.BaseServices
{
    /// <summary>
    /// Base class for all product services.
    /// </summary>
    /// <typeparam name="TContext">The database context type.</typeparam>
    /// <typeparam name="TService">The product service type.</typeparam>
    public abstract class EfBaseProductService<TContext, TService>
        : EntityFrameworkBaseService<TContext, TService>, IProductService, IProductServiceV1, IProductServiceState,
          IProductQueryableService, IKategorieBilderServiceFeature, IUnlimitedBulkPrices, IChangeListenerFeature
        where TContext : DbContext
        where TService : EntityFrameworkBaseService<TContext, TService>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EfBaseProductService{TContext, TService}"/> class.
        /// </summary>
        /// <param name="context">The database context.</param>
        /// <param name="databaseConnection">The database connection.</param>
        /// <param name="connString">The connection string.</param>
        protected EfBaseProductService(TContext context, IDbConnection databaseConnection, string connString)
            : base(context, databaseConnection, connString)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EfBaseProductService{TContext, TService}"/> class.
        /// </summary>
        protected EfBaseProductService(TContext oldctx)
            : base(oldctx)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EfBaseProductService{TContext, TService}"/> class.
        /// </summary>
        /// <param name="databaseConnection">The database connection.</param>
        protected EfBaseProductService(IDbConnection databaseConnection)
            : base(databaseConnection)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EfBaseProductService{TContext, TService}"/> class.
        /// </summary>
        /// <param name="connString">The connection string.</param>
        protected EfBaseProductService(string connString)
            : base(connString)
        {
        }

        /// <summary>
        /// Gets all EANs.
        /// </summary>
        /// <value>
        /// All EANs.
        /// </value>
        public virtual IEnumerable<string> AllEAN
        {
            // The getter throws on any read, including a debugger or serializer touching the
            // property. A derived class must override every member it intends to expose.
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets all products.
        /// </summary>
        /// <value>
        /// All products.
        /// </value>
        public virtual IEnumerable<IArtikel> Products
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets all categories.
        /// </summary>
        /// <value>
        /// All categories.
        /// </value>
        public virtual IEnumerable<IKategorie> Kategorien
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets all customer groups.
        /// </summary>
        /// <value>
        /// All customer groups.
        /// </value>
        public virtual IEnumerable<IKundenGruppe> KundenGruppen
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets all suppliers.
        /// </summary>
        /// <value>
        /// All suppliers.
        /// </value>
        public virtual IEnumerable<ILieferant> Lieferanten
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets all supplier items.
        /// </summary>
        /// <value>
        /// All supplier items.
        /// </value>
        public virtual IEnumerable<ILieferArtikel> LieferArtikel
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Read all categories wich has no parent.
        /// </summary>
        /// <value>
        /// All categories without parent.
        /// </value>
        public virtual IEnumerable<IKategorie> TopLevelKategorien
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets all shops.
        /// </summary>
        /// <value>
        /// All shops.
        /// </value>
        public virtual IEnumerable<IShop> Shops
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Read all articles as filter-object.
        /// </summary>
        /// <value>
        /// All articles as filter-object.
        /// </value>
        public virtual IEnumerable<FilterTuple> ArtikelFilter
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Read all attribute variations.
        /// </summary>
        /// <value>
        /// All attribute variations.
        /// </value>
        public virtual IEnumerable<IEigenschaftKombiWert> EigenschaftWertKobis
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Read all producers as names.
        /// </summary>
        /// <value>
        /// All producers as names.
        /// </value>
        public virtual IEnumerable<string> Hersteller
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Read all producers as model.
        /// </summary>
        /// <value>
        /// All producers as model.
        /// </value>
        public virtual IEnumerable<IHersteller> HerstellerListe
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Read all units as names.
        /// </summary>
        /// <value>
        /// All units as names.
        /// </value>
        public virtual IEnumerable<string> EinheitenName
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Read all units as model.
        /// </summary>
        /// <value>
        /// All units as model.
        /// </value>
        public virtual IEnumerable<IEinheit> Einheiten
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Read all prices as model.
        /// </summary>
        /// <value>
        /// All prices as model.
        /// </value>
        public virtual IEnumerable<IPreis> Prices
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets the commodity groups.
        /// </summary>
        /// <value>
        /// The commodity groups.
        /// </value>
        public virtual IEnumerable<IWarengruppe> CommodityGroups
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets the article special prices.
        /// </summary>
        /// <value>
        /// The article special prices.
        /// </value>
        public virtual IEnumerable<IArtikelSonderpreis> ArtikelSonderpreise
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets the special prices.
        /// </summary>
        /// <value>
        /// The special prices.
        /// </value>
        public virtual IEnumerable<ISonderpreis> SpecialPrices
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets the logistics/delivery states.
        /// </summary>
        /// <value>
        /// The logistics/delivery states.
        /// </value>
        public virtual IEnumerable<ILieferStatus> DeliveryStates
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets the warehouse stocks.
        /// </summary>
        public virtual IEnumerable<IWarehouseStock> WarehouseStocks
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets the shipment classes.
        /// </summary>
        public virtual IEnumerable<IVersandklasse> ShipmentClasses
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets the price detail list as queryable object.
        /// </summary>
        public virtual IQueryable<IPreisDetail> PriceDetailsQueryable
        {
            // The throw happens when the property is read, before any query can be composed or
            // sent to the database. Deferred execution gives no protection here.
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets the sales unit list as queryable object.
        /// </summary>
        public virtual IQueryable<IEinheit100000> SalesUnits
        {
            // Like PriceDetailsQueryable, reading this property throws at once. It does not wait
            // for the query to be enumerated.
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets the sales unit language list as queryable object.
        /// </summary>
        public virtual IQueryable<IEinheitSprache> SalesUnitLanguages
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets the base sales unit list as queryable object.
        /// </summary>
        public virtual IQueryable<IMassEinheit> BaseSalesUnits
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets the base sales unit language list as queryable object.
        /// </summary>
        public virtual IQueryable<IMassEinheitSprache> BaseSalesUnitLanguages
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets the states as queryable object.
        /// </summary>
        /// <value>
        /// The states.
        /// </value>
        public virtual IQueryable<IState> States
        {
            // Reading the property throws before any IQueryable exists, so a caller's query
            // composition never starts.
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets the state categories as queryable object.
        /// </summary>
        /// <value>
        /// The state categories.
        /// </value>
        public virtual IQueryable<IStateCategory> StateCategories
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets the state languages as queryable object.
        /// </summary>
        /// <value>
        /// The state languages.
        /// </value>
        public virtual IQueryable<IStateLanguage> StateLanguages
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets the state commodity groups as queryable object.
        /// </summary>
        /// <value>
        /// The state commodity groups.
        /// </value>
        public virtual IQueryable<IStateTradingGroup> StateCommodityGroups
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets the supplier products as queryable object.
        /// </summary>
        /// <value>
        /// The supplier products.
        /// </value>
        public virtual IQueryable<ILieferArtikel> SupplierProducts
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets a product change listener.
        /// </summary>
        /// <returns>The product change context.</returns>
        public virtual IChangeListenerContext GetProductChangeListener()
        {
            // With no override this throws, so no listener context is created and nothing needs
            // disposing.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Sets the category image.
        /// </summary>
        /// <param name="categoryId">The category identifier.</param>
        /// <param name="imagePath">The image path.</param>
        /// <param name="nr">The order.</param>
        /// <param name="identitifier">A custom info</param>
        public virtual void SetCategoryImage(int categoryId, System.Uri imagePath, int? nr = null, params KeyValuePair<NAdditionalTextIdentifier, int>[] identitifier)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all supplier products from a given supplier by the supplier identifier.
        /// </summary>
        /// <param name="supplierId">The supplier identifier.</param>
        /// <returns>All supplier products.</returns>
        public virtual IQueryable<ILieferArtikel> GetSupplierProductsFromSupplier(int supplierId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all supplier products from a given supplier by the supplier identifier filtered by their supplier article numbers'.
        /// </summary>
        /// <param name="supplierId">The supplier identifier.</param>
        /// <param name="supplierArticleNumbers">The supplier article numbers'</param>
        /// <returns>All supplier products inside a list.</returns>
        public virtual IQueryable<ILieferArtikel> GetSupplierProductsFromSupplier(int supplierId, IEnumerable<string> supplierArticleNumbers)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all supplier products from a given supplier by the supplier identifier filtered by a predicate.
        /// </summary>
        /// <param name="supplierId">The supplier identifier.</param>
        /// <param name="predicate">The filter predicate.</param>
        /// <returns>All supplier products inside a list.</returns>
        public virtual IQueryable<ILieferArtikel> GetSupplierProductsFromSupplier(int supplierId, Expression<Func<ILieferArtikel, bool>> predicate)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all supplier products from a given supplier by the supplier identifier filtered by their supplier article numbers' and a predicate.
        /// </summary>
        /// <param name="supplierId">The supplier identifier.</param>
        /// <param name="supplierArticleNumbers">The supplier article numbers'</param>
        /// <param name="predicate">The filter predicate.</param>
        /// <returns>All supplier products inside a list.</returns>
        public virtual IQueryable<ILieferArtikel> GetSupplierProductsFromSupplier(int supplierId, IEnumerable<string> supplierArticleNumbers, Expression<Func<ILieferArtikel, bool>> predicate)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Query all products or filtered products if predicate is set and returns
        /// them as <see cref="IQueryable{T}"/>.
        /// </summary>
        /// <param name="predicate">The predicate.</param>
        /// <returns>A list of products as queryable object.</returns>
        public virtual IQueryable<IArtikel> QueryProducts(Expression<Func<IArtikel, bool>> predicate = null)
        {
            // A null predicate is part of this method's contract. The default throws whether or
            // not a predicate is passed.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Query all products special prices (<see cref="IArtikelSonderpreis"/>) or filtered special prices (<see cref="IArtikelSonderpreis"/>) if predicate is set and returns
        /// them as <see cref="IQueryable{T}"/>.
        /// </summary>
        /// <param name="predicate">The predicate.</param>
        /// <returns>A list of product special prices as queryable object.</returns>
        public virtual IQueryable<IArtikelSonderpreis> QueryProductSpecialPrices(Expression<Func<IArtikelSonderpreis, bool>> predicate = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Query all specials prices (<see cref="ISonderpreis"/>) or filtered specials prices (<see cref="ISonderpreis"/>) if predicate is set and returns
        /// them as <see cref="IQueryable{T}"/>.
        /// </summary>
        /// <param name="predicate">The predicate.</param>
        /// <returns>A list of specials prices as queryable object.</returns>
        public virtual IQueryable<ISonderpreis> QuerySpecialPrices(Expression<Func<ISonderpreis, bool>> predicate = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Query all supplier products (<see cref="ILieferArtikel"/>) or filtered supplier products (<see cref="ILieferArtikel"/>) if predicate is set and returns
        /// them as <see cref="IQueryable{T}"/>.
        /// </summary>
        /// <param name="predicate">The predicate.</param>
        /// <returns>A list of supplier products as queryable object.</returns>
        public virtual IQueryable<ILieferArtikel> QuerySupplierProducts(Expression<Func<ILieferArtikel, bool>> predicate = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Activate product for the shop.
        /// </summary>
        /// <param name="kArtikel">Product Id</param>
        public virtual void ActivateForShop(int kArtikel)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Activate product for the shop.
        /// </summary>
        /// <param name="kArtikel">Product Id</param>
        /// <param name="kShop">Shop's Id</param>
        public virtual void ActivateForShop(int kArtikel, int kShop)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add Product Image information
        /// </summary>
        public virtual void AddArtikelBild(int kArtikel, string imageName, byte[] imageData)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add Product Image information
        /// </summary>
        public virtual void AddArtikelBild(int kArtikel, byte imageNumber, string imageName, byte[] imageData)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add Product Image information
        /// </summary>
        public virtual void AddArtikelBild(IArtikelBild bild)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Adds the customer group percentage price.
        /// </summary>
        /// <param name="articleId">The article identifier.</param>
        /// <param name="shopName">Name of the shop.</param>
        /// <param name="customerGroup">The customer group.</param>
        /// <param name="percent">The percent.</param>
        public virtual void AddCustomerGroupPercentagePrice(int articleId, string shopName, string customerGroup, decimal? percent)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds the customer group price.
        /// </summary>
        /// <param name="articleId">The article identifier.</param>
        /// <param name="shopName">Name of the shop.</param>
        /// <param name="customerGroup">The customer group.</param>
        /// <param name="netPrice">The net price.</param>
        public virtual void AddCustomerGroupPrice(int articleId, string shopName, string customerGroup, decimal? netPrice)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add category to article
        /// </summary>
        /// <param name="item">Product model</param>
        /// <param name="replace">Replace old categores</param>
        /// <param name="kategories">Category Ids</param>
        public virtual void AddKategorieToArticle(IArtikel item, bool replace, params int[] kategories)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add category to article
        /// </summary>
        /// <param name="replace">Replace old categores</param>
        /// <param name="kategories">Category Ids</param>
        public virtual void AddKategorieToArticle(int articleId, bool replace, params int[] kategories)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add or Update article
        /// </summary>
        /// <param name="item">Product Model</param>
        /// <param name="kKategorien">Category Ids</param>
        public virtual int AddOrUpdateArtikel(IArtikel item, params int[] kKategorien)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Updates the artikel attribute.
        /// </summary>
        /// <param name="item">The item.</param>
        public virtual int AddOrUpdateArtikelAttribute(IArtikelAttribute item)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add or Update article
        /// </summary>
        /// <param name="item">Product Model</param>
        /// <param name="lieferantenArtikelNummern">Supplier Product Numbers</param>
        /// <param name="kKategorien">Category Ids</param>
        public virtual int AddOrUpdateArtikelByLieferantArtikelNummer(IArtikel item, string[] lieferantenArtikelNummern, params int[] kKategorien)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds the or update artikel localized text.
        /// </summary>
        /// <param name="artikelId">The artikel identifier.</param>
        /// <param name="langId">The language identifier.</param>
        /// <param name="name">The name.</param>
        /// <param name="kurzbeschreibung">The kurzbeschreibung.</param>
        /// <param name="beschreibung">The beschreibung.</param>
        /// <param name="urlPfad">The URL path.</param>
        /// <param name="druckbeschreibung">The Druckbeschreibung.</param>
        /// <param name="druckKurzBeschreibung">The Druck kurz beschreibung.</param>
        /// <param name="platformId">The platform identifier.</param>
        public virtual void AddOrUpdateArtikelLocalizedText(int artikelId, int langId, string name, string kurzbeschreibung, string beschreibung, string urlPfad, string druckbeschreibung = "", string druckKurzBeschreibung = "", int platformId = 0)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add or Update article prices
        /// </summary>
        /// <param name="kundenGruppe">Customer Group Id</param>
        /// <param name="artikel">Product Id</param>
        /// <param name="shop">Shop Id</param>
        /// <param name="defaultPreis">Default Price</param>
        public virtual void AddOrUpdateArtikelPreise(int kundenGruppe, int artikel, int shop, decimal defaultPreis)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Inserts, Updates or deletes special prices for an article
        /// </summary>
        public virtual void AddOrUpdateArtikelSonderPrice(IArtikelSonderpreis iaSonder, params ISonderpreis[] sonderpreise)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add or Update article texts
        /// </summary>
        /// <param name="articleId">Product Id</param>
        /// <param name="druckBeschreibung">Print Article Description</param>
        /// <param name="druckKurzbeschreibung">Print Article descriptions</param>
        /// <param name="sprachId">The language</param>
        public virtual void AddOrUpdateArtikelText(int articleId, string druckBeschreibung, string druckKurzbeschreibung, int sprachId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add or Update product attributes. Isf the attribute value is null the attribute will be removed.
        /// </summary>
        /// <param name="id">Product Id</param>
        /// <param name="attributeName">Attribute name</param>
        /// <param name="value">Attribute value</param>
        /// <param name="isArticle">If not a article and let this false</param>
        /// <param name="useSystemLanguage">the use default shop language</param>
        /// <param name="isText">Attribute value is text value. Not released.</param>
        public virtual void AddOrUpdateAttribute(int id, string attributeName, object value, bool isArticle, bool useSystemLanguage, bool isText)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Add or Update product attributes in difference languages and shops. If the attribute value is null the attribute will be removed.
        /// </summary>
        /// <param name="id">Product Id</param>
        /// <param name="attributeName">Attribute name</param>
        /// <param name="value">Attribute value</param>
        /// <param name="isArticle">If not a article and let this false</param>
        /// <param name="localizedNames">Attribute localized name</param>
        /// <param name="localizedValues">Attribute localized values</param>
        /// <param name="isText">The attribute value is text value. Not released</param>
        public virtual void AddOrUpdateAttribute(int id, string attributeName, string value, bool isArticle, IEnumerable<KeyValuePair<int, string>> localizedNames, IEnumerable<KeyValuePair<int, string>> localizedValues, bool isText)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add or Update variation
        /// </summary>
        /// <param name="item">Variation Model</param>
        public virtual int AddOrUpdateEigenschaft(IEigenschaft item)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add or Update variation combination
        /// </summary>
        /// <param name="item">Variation combination Model</param>
        public virtual int AddOrUpdateEigenschaftKombi(IEigenschaftKombiWert item)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add or Update variation value for an specific variation
        /// </summary>
        /// <param name="item">Variation variation Model</param>
        public virtual int AddOrUpdateEigenschaftWert(IEigenschaftWert item)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add or Update producers
        /// </summary>
        /// <param name="hersteller">Manufacturer model</param>
        public virtual int AddOrUpdateHersteller(IHersteller hersteller)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add or Update producers name only
        /// </summary>
        /// <param name="name">Manufacturer name</param>
        public virtual int AddOrUpdateHersteller(string name)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add or Update category.
        /// </summary>
        /// <param name="kategorie">Category Model</param>
        public virtual int AddOrUpdateKategorie(IKategorie kategorie)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add or Update category. The category get automatically inserted into the standard language.
        /// </summary>
        /// <param name="name">The category name</param>
        /// <param name="beschreibung">The description</param>
        /// <param name="seoUrl">The seo url</param>
        /// <param name="kategorieId">The category's id</param>
        /// <param name="parentKategorieId">The category's parent id</param>
        public virtual void AddOrUpdateKategorie(string name, string beschreibung, string seoUrl, int kategorieId = 0, int parentKategorieId = 0)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add or Update category attributes.
        /// </summary>
        /// <param name="kategorieId">Category Id</param>
        /// <param name="deleteExitingAttributes">Delete category attributes</param>
        /// <param name="attributes">Category attributes</param>
        public virtual void AddOrUpdateKategorieAttribute(int kategorieId, bool deleteExitingAttributes, params KeyValuePair<string, string>[] attributes)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add or Update supplier products
        /// </summary>
        /// <param name="item">Supplier Product model</param>
        public virtual int AddOrUpdateLiefArtikel(ILieferArtikel item)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add Or Update Supplier price
        /// </summary>
        /// <param name="item">Supplier Product Price model</param>
        public virtual void AddOrUpdateLiefArtikelPreis(ILieferantArtikelPreis item)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Starts the DefaultBulkPrice
        /// </summary>
        public virtual IBulkPriceSession BeginBulkPriceSession(int articleId, bool clear = true)
        {
            // clear defaults to true. The default implementation throws before that flag matters.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deactivate product with same ean
        /// </summary>
        /// <param name="cBarcode">Ean</param>
        public virtual void DeactivateBarcodeDuplicates(string cBarcode)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deactivate product in shop
        /// </summary>
        /// <param name="kArtikel">Product Id</param>
        public virtual void DeActivateForShop(int kArtikel)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deactivate product in specific shop
        /// </summary>
        /// <param name="kArtikel">Product Id</param>
        /// <param name="kShop">Shop Id</param>
        public virtual void DeActivateForShop(int kArtikel, int kShop)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Delete product function attribute
        /// </summary>
        public virtual void DeleteFunktionsAttribute(int articleId, string name)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Duplicate product async.
        /// </summary>
        /// <param name="productId">The product's identifier.</param>
        /// <param name="productNumber">The new product number.</param>
        /// <param name="productName">Name of the product.</param>
        /// <param name="useProductNameForAllLanguages">if set to <c>true</c> [use product name for all languages].</param>
        /// <param name="settings">The settings for the duplication. Keep this setting argument empty to get the settings from jtl wawi's settings.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        [Obsolete("Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.", false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public virtual async Task<int> DuplicateProductAsync(
                int productId,
                string productNumber,
                string productName = null,
                bool useProductNameForAllLanguages = false,
                DuplicationSettings settings = null,
                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Because the method is declared async, this NotSupportedException does not escape the
            // call itself. It lands in the returned Task and is observed only when the Task is
            // awaited. Callers that fire and forget will never see it. This overload throws
            // NotSupportedException, not NotImplementedException, so it stays unsupported even
            // where other members are overridden, unless a derived class overrides this overload
            // too.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Duplicate product async.
        /// </summary>
        /// <param name="productId">The product's identifier.</param>
        /// <param name="numberGeneratorConfig">The numbergenerator configuration.</param>
        /// <param name="productName">Name of the product.</param>
        /// <param name="useProductNameForAllLanguages">Iff <value>true</value>, then the productname is used for the SEO-Url. If the settingsValue of the gambio-settings is set to true, then this option will be disabled.</param>
        /// <param name="settings">The settings for the duplication. Keep this setting argument empty to get the settings from jtl wawi's settings.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The duplicated product id.</returns>
        [Obsolete("Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.", false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public virtual async Task<int> DuplicateProductAsync(
                int productId,
                dynamic numberGeneratorConfig,
                string productName = null,
                bool useProductNameForAllLanguages = false,
                DuplicationSettings settings = null,
                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // This overload behaves like the other obsolete overload: the NotSupportedException is
            // captured in the returned Task instead of being raised at the call. The dynamic
            // configuration argument is never inspected here.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Duplicate a product.
        /// </summary>
        /// <param name="productId">The product's identifier that should be duplicated.</param>
        /// <param name="settings">The settings fo the product duplication that should be performed.</param>
        /// <param name="cancellationToken">The cancellationtoken for the asyncrhonous operation.</param>
        /// <returns>The created product's identifier.</returns>
        public virtual async Task<int> DuplicateProductAsync(
                int productId,
                Func<IDuplicationSettingsBuilder, IFluentBuilder<IDuplicationSettings>> settings,
                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The null check runs inside an async method, so a missing builder callback does not
            // throw at the call site. The ArgumentNullException is stored in the returned Task and
            // only surfaces when that Task is awaited or its result is read.
            if (settings == null) throw new ArgumentNullException(nameof(settings));
            // A fresh builder is created on every call, so no settings leak from one duplication
            // into the next. The callback must return the builder it was given, or another
            // IFluentBuilder, because BuildAsync is called on whatever the callback returns.
            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context. A caller that blocks on the returned Task from a UI thread therefore does
            // not deadlock waiting for that context.
            var set = await settings.Invoke(DuplicationSettingsBuilderV2.Create()).BuildAsync().ConfigureAwait(false);
            // Building always finishes before the duplication starts, so a failing builder never
            // leaves a half-made product. If a derived class has not overridden
            // DuplicateProductInternalAsync, its synchronous NotImplementedException is caught by
            // this async method and arrives as a faulted Task.
            return await DuplicateProductInternalAsync(productId, set, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Duplicate a product.
        /// </summary>
        /// <param name="productId">The product's identifier that should be duplicated.</param>
        /// <param name="productStateId">The product state's identifier that should be used.</param>
        /// <param name="settings">The settings fo the product duplication that should be performed.</param>
        /// <param name="cancellationToken">The cancellationtoken for the asyncrhonous operation.</param>
        /// <returns>The created product's identifier.</returns>
        public virtual async Task<int> DuplicateProductForProductStateAsync(
                int productId,
                int productStateId,
                Func<IDuplicationSettingsBuilder, IFluentBuilder<IDuplicationSettings>> settings,
                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // This check works like the one in DuplicateProductAsync: a null callback becomes a
            // faulted Task, not an immediate throw.
            if (settings == null) throw new ArgumentNullException(nameof(settings));
            // The builder is the same V2 factory used by DuplicateProductAsync, so both paths
            // accept identical settings callbacks. Only the internal call that follows differs.
            var set = await settings.Invoke(DuplicationSettingsBuilderV2.Create()).BuildAsync().ConfigureAwait(false);
            // productStateId is passed on unchecked; any validation of it is left to the override.
            return await DuplicateProductForProductStateInternalAsync(productId, productStateId, set, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Duplicates a product with settings already built.
        /// </summary>
        public virtual Task<int> DuplicateProductAsync(int productId, IDuplicationSettings settings, System.Threading.CancellationToken cancellationToken = default)
        {
            return DuplicateProductInternalAsync(productId, settings, cancellationToken);
        }

        /// <summary>
        /// Duplicates a product with settings already built and gives the copy the product state.
        /// </summary>
        public virtual Task<int> DuplicateProductAsync(int productId, IDuplicationSettings settings, System.Threading.CancellationToken cancellationToken, int productStateId)
        {
            return DuplicateProductForProductStateInternalAsync(productId, productStateId, settings, cancellationToken);
        }

        /// <summary>
        /// The product states linked to a category.
        /// </summary>
        public virtual Task<IReadOnlyCollection<IState>> ListCategoryStatesAsync(int categoryId)
        {
            var stateIds = StateCategories.Where(x => x.KategorieId == categoryId).Select(x => x.ZustandId).ToArray();
            return Task.FromResult<IReadOnlyCollection<IState>>(States.Where(x => stateIds.Contains(x.ZustandId)).ToArray());
        }

        /// <summary>
        /// The product states linked to a commodity group.
        /// </summary>
        public virtual Task<IReadOnlyCollection<IState>> ListCommodityGroupStatesAsync(int commodityGroupId)
        {
            var stateIds = StateCommodityGroups.Where(x => x.WarengruppeId == commodityGroupId).Select(x => x.ZustandId).ToArray();
            return Task.FromResult<IReadOnlyCollection<IState>>(States.Where(x => stateIds.Contains(x.ZustandId)).ToArray());
        }

        /// <summary>
        /// Duplicate a product for a product state.
        /// </summary>
        /// <param name="productId">The product's identifier that should be duplicated.</param>
        /// <param name="productStateId">The product state's identifier that should be used.</param>
        /// <param name="duplicationSettings">The settings fo the product duplication that should be performed.</param>
        /// <param name="cancellationToken">The cancellationtoken for the asyncrhonous operation.</param>
        /// <returns>The created product's identifier.</returns>
        protected virtual Task<int> DuplicateProductForProductStateInternalAsync(
                int productId,
                int productStateId,
                IDuplicationSettings duplicationSettings,
                System.Threading.CancellationToken cancellationToken)
        {
            // The method is not async, so without an override this throws synchronously. When it
            // is reached through DuplicateProductForProductStateAsync, the async wrapper turns
            // that throw into a faulted Task. Overrides receive settings that are already built
            // and non-null-checked only at the callback level.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Set the product base price.
        /// </summary>
        /// <param name="product">The product that should be set.</param>
        /// <param name="quantity">The quantity of the product the price is calculated for.</param>
        /// <param name="massUnitId">The base unit.</param>
        /// <param name="showBaseQuantiy">Iff <value>true</value>, then the item base price will be displayed.</param>
        /// <param name="baseQuantity">The base quantity of the product the price is calculated for.</param>
        /// <param name="baseQuantityUnit">The base unit.</param>
        /// <param name="cancellationToken">The cancellationtoken for the asyncrhonous operation.</param>
        public virtual Task SetProductBasePriceAsync(
                IArtikel100000 product,
                decimal quantity,
                int massUnitId,
                bool showBaseQuantiy = false,
                decimal baseQuantity = 1,
                int? baseQuantityUnit = null,
                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // This method returns a Task but is not async, so the default throws at the call site
            // instead of returning a faulted Task. Callers that only await will still see the
            // exception, but at the call line.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Change the unit of an product. This method is only available from JTL Wawi 1.1.9.815 onwards.
        /// </summary>
        /// <param name="builder">the builder to create unit settings.</param>
        /// <param name="cancellationToken">The cancellationtoken for the asyncrhonous operation.</param>
        /// <returns>A tuple of the new sales units and their language.</returns>
        public virtual async Task<Tuple<IEinheit100000, IEinheitSprache[]>> ChangeUnitAsync(
            Func<IUnitSettingsBuilder, IFluentBuilder<IUnitSettings>> builder,
            System.Threading.CancellationToken cancellationToken)
        {
            // As with the duplication entry points, this ArgumentNullException is carried in the
            // returned Task rather than thrown synchronously.
            if (builder == null) throw new ArgumentNullException(nameof(builder));
            // This path builds its settings with a new UnitSettingsBuilder instance, not a static
            // Create factory, so each call starts from an empty builder. The cancellationToken is
            // not passed to BuildAsync; cancellation can only take effect inside
            // ChangeUnitInternalAsync.
            var settings = await builder.Invoke(new UnitSettingsBuilder()).BuildAsync().ConfigureAwait(false);
            // The tuple comes straight from the override unchanged. Any null handling for the unit
            // or its language array is the override's responsibility.
            return await ChangeUnitInternalAsync(settings, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the article stock.
        /// </summary>
        /// <param name="produtId">Product Id</param>
        public virtual IWarehouseStock GetStock(int produtId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all product descriptions.
        /// </summary>
        /// <value>
        /// All product.
        /// </value>
        public virtual IQueryable<IArtikelBeschreibung100000> ProductDescriptions
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets all product attributes from an exisiting product.
        /// </summary>
        /// <param name="productId">The product's identifier.</param>
        /// <param name="attributeFieldName">The wanted attributes that should be readen.</param>
        /// <returns>A list off attribute pairs that contains the field name and the field value.</returns>
        public virtual IEnumerable<KeyValuePair<string, object>> GetAttributesFromProduct(int productId, params string[] attributeFieldName)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all product attributes from an exisiting product.
        /// </summary>
        /// <param name="productId">The product's identifier.</param>
        /// <param name="attributeFieldId">The wanted attributes that should be readen.</param>
        /// <returns>A list off attribute pairs that contains the field id and the field value.</returns>
        public virtual IEnumerable<KeyValuePair<string, object>> GetAttributesFromProduct(int productId, params int[] attributeFieldId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Search for products by the given search pattern.
        /// </summary>
        /// <param name="searchPattern">The search pattern.</param>
        /// <param name="builder">The search product builder. Here a search result can be filtered.</param>
        /// <returns>A list of found products based on the search pattern.</returns>
        public virtual IQueryable<IArtikel100000> SearchProduct(string searchPattern, Action<ISearchProductBuilder> builder)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Change the unit of an product. This method is only available from JTL Wawi 1.1.9.815 onwards.
        /// </summary>
        /// <param name="unitSettings">the unit settings to create a new unit for a product.</param>
        /// <param name="cancellationToken">The cancellationtoken for the asyncrhonous operation.</param>
        /// <returns>A tuple of the new sales units and their language.</returns>
        protected virtual Task<Tuple<IEinheit100000, IEinheitSprache[]>> ChangeUnitInternalAsync(
            IUnitSettings unitSettings,
            System.Threading.CancellationToken cancellationToken)
        {
            // This override point receives settings that BuildAsync has already produced. A
            // synchronous throw here, including this default one, is converted into a faulted Task
            // by ChangeUnitAsync.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Duplicate a product. This method is only available from JTL Wawi 1.1.9.305 onwards.
        /// </summary>
        /// <param name="productId">The product's identifier that should be duplicated.</param>
        /// <param name="settings">The settings fo the product duplication that should be performed.</param>
        /// <param name="cancellationToken">The cancellationtoken for the asyncrhonous operation.</param>
        /// <returns>The created product's identifier.</returns>
        protected virtual Task<int> DuplicateProductInternalAsync(
                int productId,
                IDuplicationSettings settings,
                System.Threading.CancellationToken cancellationToken)
        {
            // DuplicateProductAsync calls this only after its settings have been built. Overriding
            // only the public overloads would leave this default in place, so the builder-based
            // overload would still fail.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Make sure that the given variation is associated with the specific article.
        /// </summary>
        public virtual int EnsureEigenschaft(int artikelId, string name, bool useSystemLanguage)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Make sure that the given variations is associated with the specific article
        /// </summary>
        /// <returns>
        /// array with key being KeyValuePare(name/ )
        /// </returns>
        public virtual KeyValuePair<KeyValuePair<string, int>, IEnumerable<KeyValuePair<string, int>>>[] EnsureEigenschaften(int artikelId, bool useSystemLanguage, params KeyValuePair<string, IEnumerable<string>>[] eigenschaften)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Make sure that the given variation value is associated with the specific article.
        /// </summary>
        public virtual int EnsureEigenschaftWert(int artikelId, string eigenschaftName, string eigenschaftWert, bool useSystemLanguage)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Make sure that the given variation value is associated with the specific article.
        /// </summary>
        public virtual int EnsureEigenschaftWert(int eigenschaftId, string eigenschaftWert, bool useSystemLanguage)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Make sure that the given variation value combination is associated with the specific article.
        /// </summary>
        public virtual int EnsureEigenschaftWertKombis(int artikelId, bool useSystemLanguage, params KeyValuePair<string, string>[] eigenschaftenPair)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Creates the complete path for a given arraay
        /// </summary>
        public virtual int EnsureKategoriePath(string[] path, int parentCategoryId, out bool created)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Creates the complete path for a given arraay
        /// </summary>
        public virtual int EnsureKategoriePathSystem(string[] path, int parentCategoryId, out bool created)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets or create an Attribute with the given name.
        /// </summary>
        public virtual IMerkmal EnsureMerkmal(string name, bool systemLanguage)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets or Creates an Attributevalue with the given name.
        /// </summary>
        /// <param name="systemLanguage">create it with the default shop language</param>
        public virtual IMerkmalWert EnsureMerkmalWert(string name, string value, bool systemLanguage)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets or Creates an Attributevalue with the given name.
        /// </summary>
        /// <param name="systemLanguage">create it with the default shop language</param>
        public virtual IMerkmalWert EnsureMerkmalWert(IMerkmal name, string value, bool systemLanguage)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets or Creates an Attributevalue with the given name.
        /// </summary>
        /// <param name="systemLanguage">create it with the default shop language</param>
        public virtual IMerkmalWert EnsureMerkmalWert(int merkmalId, string value, bool systemLanguage)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets or creates the shipping class with the given name.
        /// </summary>
        /// <param name="shiipingClass">The shipping class.</param>
        /// <returns>The identifier of the shipping class.</returns>
        public virtual int EnsureShippingClass(string shiipingClass)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Creates/gets the given commodity group.
        /// </summary>
        /// <param name="warengruppe">The commodity group.</param>
        /// <returns>The commodity group id.</returns>
        public virtual int EnsureWarengruppe(string warengruppe)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Count all filtered products.
        /// </summary>
        /// <param name="filter">The filters</param>
        /// <returns>All counted products</returns>
        public virtual int FilteredArtikelCount(params Filter[] filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all configured articles by provider type.
        /// </summary>
        /// <param name="tp">The provider type.</param>
        public virtual IQueryable<IArtikel> GetAllArtikelByProvider(Type tp)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets article shops
        /// </summary>
        public virtual IEnumerable<IShop> GetArticleShops(int articleId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the article by article number
        /// </summary>
        /// <param name="artNr">Article Number</param>
        public virtual IArtikel GetArtikelByArtikelnummer(string artNr, bool? aktiv = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the article by attribute type and value
        /// </summary>
        /// <param name="name">Attribute name</param>
        public virtual IEnumerable<IArtikel> GetArtikelByAttributeMapping<T>(string name, T value) where T : IConvertible
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the article by attribute type value is null
        /// </summary>
        /// <param name="name">Attribute name</param>
        public virtual IEnumerable<IArtikel> GetArtikelByAttributeMapping(string name)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the article by article EAN
        /// </summary>
        /// <param name="ean">Article EAN</param>
        public virtual IArtikel GetArtikelByEAN(string ean, bool? aktiv = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the article by article HAN
        /// </summary>
        public virtual IArtikel GetArtikelByHan(string p)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the article by article HAN and Manufacturer name
        /// </summary>
        public virtual IArtikel GetArtikelByHan(string hersteller, string han)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the article by article HAN by Manufacturer identifier
        /// </summary>
        public virtual IArtikel GetArtikelByHan(int herstellerId, string han)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the article by article LAN by suppliers
        /// </summary>
        public virtual IArtikel GetArtikelByLan(IEnumerable<string> enumerable)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the article by article LAN and supplier name
        /// </summary>
        public virtual IArtikel GetArtikelByLan(string lieferant, string lan)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the article by article LAN and supplier identifier
        /// </summary>
        public virtual IArtikel GetArtikelByLan(int lieferantId, string lan)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the Artikel by Article Name
        /// </summary>
        public virtual IArtikel GetArtikelByName(string p)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all articles by variation value combination
        /// </summary>
        public virtual IEnumerable<IArtikel> GetArtikelByVariationsKombi(int eigenschaftWertKombi)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all bom components of an given article inside an enumerable key value pair list.
        /// </summary>
        /// <param name="article">The article from which all bom components should be determined.</param>
        /// <returns>All article bom components inside an enumerable key value pair list.</returns>
        public virtual IEnumerable<KeyValuePair<IArtikel, decimal>> GetBomArticleComponents(IArtikel article)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all bom components of an given article inside an enumerable key value pair list.
        /// <para>Use this method when the latest article value are needed. This means that all timestamps of all referenced article can be read.</para>
        /// </summary>
        /// <param name="articleId">The article identifier from which all bom components should be determined.</param>
        /// <returns>All article bom components inside an enumerable key value pair list.</returns>
        public virtual IEnumerable<KeyValuePair<IArtikel, decimal>> GetBomArticleComponents(int articleId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all bom components of an given article inside an enumerable key value pair list.
        /// <para>Use this method when the latest article value are needed. This means that all timestamps of all referenced article can be read.</para>
        /// </summary>
        /// <param name="articleNumber">The article number from which all bom components should be determined.</param>
        /// <returns>All article bom components inside an enumerable key value pair list.</returns>
        public virtual IEnumerable<KeyValuePair<IArtikel, decimal>> GetBomArticleComponents(string articleNumber)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the bom article handling context to read quantities and calculate the price. This operation is only available from JTL Wawi 1.1.9.000 onwards.
        /// <para>
        /// The specific bom variation values must be already linked to the bom main article
        /// </para>
        /// </summary>
        /// <param name="article">The article from which the context information should be generated from.</param>
        /// <returns>Gets the bom context information.</returns>
        public virtual IBomArticleContext GetBomArticleContext(IArtikel article)
    {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the bom article handling context to read quantities and calculate the price. This method is only available from JTL Wawi 1.1.9.000 onwards.
        /// <para>
        /// The specific bom variation values must be already linked to the bom main article
        /// </para>
        /// </summary>
        /// <param name="articleId">The article's identifier from which the context information should be generated from.</param>
        /// <returns>Gets the bom context information.</returns>
        public virtual IBomArticleContext GetBomArticleContext(int articleId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the bom article handling context to read quantities and calculate the price. This method is only available from JTL Wawi 1.1.9.000 onwards.
        /// <para>
        /// The specific bom variation values must be already linked to the bom main article
        /// </para>
        /// </summary>
        /// <param name="articleNumber">The article's number from which the context information should be generated from.</param>
        /// <returns>Gets the bom context information.</returns>
        public virtual IBomArticleContext GetBomArticleContext(string articleNumber)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the default tax rate.
        /// </summary>
        /// <param name="steuerklasse">The tax class. Please keep this argument and the firma argument empty to use the default JTL settings.</param>
        /// <param name="firma">The company setting. Please keep this argument and the steuerklasse argument empty to use the default JTL settings.</param>
        /// <returns>The default tax rate for the given tax class or the default tax class rate.</returns>
        public virtual ISteuersatz GetDefaultSteuersatz(string steuerklasse = null, IFirma firma = null)
        {
            throw new NotImplementedException();
    }

        /// <summary>
        /// Gets the tax rate for the given tax class.
        /// </summary>
        /// <param name="steuerklasse">The tax class. Please keep this argument and the firma argument empty to use the default JTL settings.</param>
        /// <param name="firma">The company setting. Please keep this argument and the steuerklasse argument empty to use the default JTL settings.</param>
        /// <returns>The tax rate for the given tax class.</returns>
        public virtual decimal GetDefaultSteuersatzValue(string steuerklasse = null, IFirma firma = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the father article by the article number.
        /// </summary>
        /// <param name="articleNumber">The article number.</param>
        /// <returns>The father article linked to the article number.</returns>
        public virtual IArtikel GetFatherArticleByArticleNumber(string articleNumber)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the father article by the gtin.
        /// </summary>
        /// <param name="gtin">The gtin.</param>
        /// <returns>The father article linked to the gtin.</returns>
        public virtual IArtikel GetFatherArticleByGtin(string gtin)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the father article by the manufacture article number. The manufacturer identifier and the manufacture article number form a unique index.
        /// </summary>
        /// <param name="manufacture">The manufacturer.</param>
        /// <param name="manufactureArticleNumber">The manufacture article number.</param>
        /// <returns>The father article linked to the manufacturer article number.</returns>
        public virtual IArtikel GetFatherArticleByManufactureArticleNumber(IHersteller manufacture, string manufactureArticleNumber)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the father article by the manufacture article number. The manufacturer identifier and the manufacture article number form a unique index.
        /// </summary>
        /// <param name="manufactureId">The manufacturer id.</param>
        /// <param name="manufactureArticleNumber">The supplier article number.</param>
        /// <returns>The father article linked to the manufacturer article number.</returns>
        public virtual IArtikel GetFatherArticleByManufactureArticleNumber(int manufactureId, string manufactureArticleNumber)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the father article by the manufacture article number. The manufacturer identifier and the manufacture article number form a unique index.
        /// </summary>
        /// <param name="manufactureName">The manufacturer name.</param>
        /// <param name="manufactureArticleNumber">The supplier article number.</param>
        /// <returns>The father article linked to th manufacturer article number.</returns>
        public virtual IArtikel GetFatherArticleByManufactureArticleNumber(string manufactureName, string manufactureArticleNumber)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the father article by the supplier article number. The supplier identifier and the supplier article number form a unique index.
        /// </summary>
        /// <param name="supplier">The supplier.</param>
        /// <param name="supplierArticleNumber">The supplier article number.</param>
        /// <returns>The father article linked to the supplier article number.</returns>
        public virtual IArtikel GetFatherArticleBySupplierArticleNumber(ILieferant supplier, string supplierArticleNumber)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the father article by the supplier article number. The supplier identifier and the supplier article number form a unique index.
        /// </summary>
        /// <param name="supplierNameOrNumber">The supplier's name or number.</param>
        /// <param name="supplierArticleNumber">The supplier article number.</param>
        /// <returns>The father article linked to the supplier article number.</returns>
        public virtual IArtikel GetFatherArticleBySupplierArticleNumber(string supplierNameOrNumber, string supplierArticleNumber)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the father article by the supplier article number. The supplier identifier and the supplier article number form a unique index.
        /// </summary>
        /// <param name="supplierId">The supplier id.</param>
        /// <param name="supplierArticleNumber">The supplier article number.</param>
        /// <returns>The father article linked to the supplier article number.</returns>
        public virtual IArtikel GetFatherArticleBySupplierArticleNumber(int supplierId, string supplierArticleNumber)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Get all filtered products.
        /// </summary>
        /// <param name="filter">The filters</param>
        /// <returns>All filtered products</returns>
        public virtual IEnumerable<IArtikel> GetFilteredArtikel(params Filter[] filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the product function attribute
        /// </summary>
        public virtual string GetFunktionsAttribute(int artikelId, string funktionsAttribute)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the product function attribute
        /// </summary>
        public virtual string GetFunktionsAttribute(string artikelNummer, string funktionsAttribute)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all product function attribute like <paramref name="name"/>
        /// </summary>
        public virtual IEnumerable<string> GetFunktionsAttribute(string name)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the producer by the producer identifier.
        /// </summary>
        /// <param name="id">The producer id.</param>
        /// <returns>A producer model.</returns>
        public virtual IHersteller GetHerstellerById(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the supplier by the company name
        /// </summary>
        public virtual ILieferant GetLieferantByFirma(string cFirma)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the supplier by the supplier number
        /// </summary>
        public virtual ILieferant GetLieferantByNummer(string cNummer)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Get all supplier products by article id
        /// </summary>
        /// <param name="artikelId">Product Id</param>
        /// <param name="lieferant">Supplier Id</param>
        /// <returns>list of supplier products</returns>
        public virtual IEnumerable<ILieferArtikel> GetLieferArtikelByArtikelId(int artikelId, int? lieferant = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Get all supplier products by product number
        /// </summary>
        /// <param name="artikelNummer">Product Number</param>
        /// <param name="lieferant">Supplier Id</param>
        public virtual IEnumerable<ILieferArtikel> GetLieferArtikelByArtikelnummer(string artikelNummer, int? lieferant = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Get all supplier products by supplier product number
        /// </summary>
        public virtual IEnumerable<ILieferArtikel> GetLieferArtikelByArtNummer(string artikelNummer, int? lieferant = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Get the Supplier products by product EAN
        /// </summary>
        /// <param name="ean">Productz EAN</param>
        /// <param name="lieferant">Supplier Id</param>
        public virtual IEnumerable<ILieferArtikel> GetLieferArtikelByEan(string ean, int? lieferant = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Get the Supplier products by product HAN
        /// </summary>
        /// <param name="han">Productz HAN</param>
        /// <param name="hersteller">Manufacturer Name</param>
        /// <param name="lieferant">Supplier Id</param>
        public virtual IEnumerable<ILieferArtikel> GetLieferArtikelByHan(string han, string hersteller, int? lieferant = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Get the shop id by the name. Returns 0 if not found.
        /// </summary>
        /// <param name="cName">The shop's name.</param>
        /// <returns>The shops's identifier</returns>
        public virtual int GetShopId(string cName)
    {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Get the tax class by its name. The default tax class will be returned if the given tax class is not found.
        /// </summary>
        /// <param name="steuerklasse">The tax class.</param>
        /// <returns>The searched tax class.</returns>
        public virtual ISteuerklasse GetSteuerklasse(string steuerklasse = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Get the tax class by its class value.
        /// </summary>
        /// <param name="tax">The tax class value.</param>
        /// <returns>The searched tax class.</returns>
        public virtual ISteuerklasse GetSteuerklasse(decimal tax)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Get the tax class identifier by its name. The default tax class id will be returned if the given tax class is not found.
        /// </summary>
        /// <param name="steuerklasse">The tax class name.</param>
        /// <returns>The searched tax class id.</returns>
        public virtual int GetSteuerklasseId(string steuerklasse = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Get the tax class identifier by its class value.
        /// </summary>
        /// <param name="tax">The tax class value.</param>
        /// <returns>The searched tax class id.</returns>
        public virtual int GetSteuerklasseId(decimal tax)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the father article by the regular EAN
        /// </summary>
        public virtual IArtikel GetVaterArtikelByEAN(string ean)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Maps the category.
        /// </summary>
        /// <param name="name">The name.</param>
        public virtual int MapKategorie(string name)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Marks the article dirty for all active shops.
        /// </summary>
        /// <param name="artikel">The artikel.</param>
        /// <param name="quickSync">
        /// if set to <c>true</c> the export date will not be set to NULL.
        /// Means only the dirty timestamp gets updated. [Default=false]
        /// </param>
        public virtual void MarkArtikelDirtyForActiveShops(IArtikel artikel, bool quickSync = false)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Marks the article dirty for all active shops.
        /// </summary>
        /// <param name="artikelId">The artikel identifier.</param>
        /// <param name="quickSync">
        /// if set to <c>true</c> the export date will not be set to NULL.
        /// Means only the dirty timestamp gets updated. [Default=false]
        /// </param>
        public virtual void MarkArtikelDirtyForActiveShops(int artikelId, bool quickSync = false)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Article image is fix
        /// </summary>
        public virtual bool NoImageUpdate(int articleId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Article image is fix
        /// </summary>
        public virtual bool NoImageUpdate(IArtikel artikel)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Query all category's by a given predicate.
        /// </summary>
        /// <param name="predicate">The predicate to filter the categories.</param>
        /// <returns>All category's filtered by the predicate.</returns>
        public virtual IEnumerable<IKategorie> QueryCategories(Expression<Func<IKategorie, bool>> predicate)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes an article from a kategory
        /// </summary>
        /// <returns>True if successfull; false if kategory and article not matching</returns>
        public virtual bool RemoveArticleFromKategorie(IArtikel artikel, int kategorieId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes an article from a kategory
        /// </summary>
        /// <returns>True if successfull; false if kategory and article not matching</returns>
        public virtual bool RemoveArticleFromKategorie(int articleId, int kategorieId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes an article from a kategory
        /// </summary>
        /// <returns>True if successfull; false if kategory and article not matching</returns>
        public virtual bool RemoveArticleFromKategorie(IArtikel artikel, IKategorie kategorie)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Remove all article categories.
        /// </summary>
        /// <param name="item">The article model</param>
        /// <returns>True is ok</returns>
        public virtual bool RemoveArticleKategorien(IArtikel item)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Remove all article categories.
        /// </summary>
        /// <param name="articleId">The article id</param>
        /// <returns>True is ok</returns>
        public virtual bool RemoveArticleKategorien(int articleId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes the article sonderpreis.
        /// </summary>
        /// <param name="artikel">The artikel.</param>
        public virtual void RemoveArtikelSonderpreis(IArtikel artikel)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Removes an manufacturer
        /// </summary>
        public virtual void RemoveHersteller(IHersteller hersteller)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes an manufacturer
        /// </summary>
        public virtual void RemoveHersteller(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes the kategorie.
        /// </summary>
        /// <param name="item">The item.</param>
        public virtual void RemoveKategorie(IKategorie item)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes the kategorie.
        /// </summary>
        /// <param name="id">The id.</param>
        public virtual void RemoveKategorie(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes the special price for a given product configuration.
        /// </summary>
        public virtual bool RemoveSpecialPrice(int articleId, int? customerGroupId = null, int? shopId = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes all special prices associated with the article.
        /// </summary>
        public virtual bool RemoveSpecialPrices(int articleId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Searches the artikel with the given search pattern.
        /// </summary>
        /// <param name="searchPattern">The search pattern.</param>
        /// <returns>Found products.</returns>
        public virtual IQueryable<IArtikel> SearchArtikel(string searchPattern)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Set product function attribute
        /// </summary>
        public virtual void SetFunctionAttribute(int articleId, string name, string value = "1")
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Set product function attribute
        /// </summary>
        public virtual void SetFunctionAttribute(IArtikel article, string name, string value = "1")
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Set the product stock and set the product as dirty for his active shops (iff the product stock state has changed)
        /// </summary>
        /// <param name="kArtikel">The product identifier.</param>
        /// <param name="anzahl">The stock.</param>
        public virtual void SetLieferantLagerbestand(int kArtikel, decimal anzahl)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Set the product stock for a given supplier and set the product as dirty for his active shops (iff the product stock state has changed)
        /// </summary>
        /// <param name="kArtikel">The product identifier.</param>
        /// <param name="kLieferant">The supplier identifier.</param>
        /// <param name="anzahl">The stock.</param>
        public virtual void SetLieferantLagerbestand(int kArtikel, int kLieferant, decimal anzahl)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Set the product stock for a given supplier and set the product as dirty for his active shops (iff the product stock state has changed)
        /// </summary>
        /// <param name="kLieferant">The supplier.</param>
        /// <param name="lieferArtNr">The supplier article number.</param>
        /// <param name="anzahl">The stock.</param>
        public virtual void SetLieferantLagerbestand(int kLieferant, string lieferArtNr, decimal anzahl)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds a merkmal(attribute) to an article.
        /// </summary>
        /// <param name="artikelId">The article id.</param>
        /// <param name="merkmalId">The merkmal id.</param>
        /// <param name="merkmalWertId">The merkmal wert id.</param>
        public virtual void SetMerkmalToArtikel(int artikelId, int merkmalId, int merkmalWertId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds a merkmal(attribute) to an article.
        /// </summary>
        /// <param name="artikel">The artikel.</param>
        /// <param name="merkmal">The merkmal.</param>
        /// <param name="merkmalWert">The merkmal wert.</param>
        public virtual void SetMerkmalToArtikel(IArtikel artikel, IMerkmal merkmal, IMerkmalWert merkmalWert)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Update Products stock
        /// </summary>
        public virtual void UpdateStock(int articleId, decimal newStock)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds the or updates a state.
        /// <para>
        /// Note: This will not work due to an bug in JTL Wawi.
        /// The values are saved in the database but the User
        /// Interface have no values. Visible from version
        /// 1.0.3.122 onwards
        /// </para>
        /// </summary>
        /// <param name="state">The state.</param>
        /// <returns>
        /// State
        /// </returns>
        public virtual Task<IState> AddOrUpdateAsync(IState state)
        {
            // Not async: without an override the exception is raised synchronously by the call,
            // before any Task exists. The same holds for the other state AddOrUpdateAsync
            // overloads and the state delete methods.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds the or updates a state category.
        /// <para>
        /// Note: This will not work due to an bug in JTL Wawi.
        /// The values are saved in the database but the User
        /// Interface have no values. Visible from version
        /// 1.0.3.122 onwards
        /// </para>
        /// </summary>
        /// <param name="stateCategory">The state category.</param>
        /// <returns>
        /// State Category
        /// </returns>
        public virtual Task<IStateCategory> AddOrUpdateAsync(IStateCategory stateCategory)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds the or updates a state language.
        /// <para>
        /// Note: This will not work due to an bug in JTL Wawi.
        /// The values are saved in the database but the User
        /// Interface have no values. Visible from version
        /// 1.0.3.122 onwards
        /// </para>
        /// </summary>
        /// <param name="stateLanguage">The state language.</param>
        /// <returns>
        /// State Language
        /// </returns>
        public virtual Task<IStateLanguage> AddOrUpdateAsync(IStateLanguage stateLanguage)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds the or updates a state commodity group.
        /// <para>
        /// Note: This will not work due to an bug in JTL Wawi.
        /// The values are saved in the database but the User
        /// Interface have no values. Visible from version
        /// 1.0.3.122 onwards
        /// </para>
        /// </summary>
        /// <param name="stateCommdityGroup">The state commdity group.</param>
        /// <returns>
        /// State Commodity Group
        /// </returns>
        public virtual Task<IStateTradingGroup> AddOrUpdateAsync(IStateTradingGroup stateCommdityGroup)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deletes the state by the state identifier.
        /// </summary>
        /// <param name="stateId">State identifier</param>
        /// <returns>
        /// State identifier
        /// </returns>
        public virtual Task DeleteStateAsync(int stateId)
        {
            // This throws synchronously rather than yielding a faulted Task, matching the other
            // non-async state methods.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deletes the state category by the state identifier and the category identifier.
        /// </summary>
        /// <param name="stateId">State identifier</param>
        /// <param name="categoryId">Category identifier</param>
        /// <returns>
        /// State identifier
        /// </returns>
        public virtual Task DeleteStateCategoryAsync(int stateId, int categoryId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deletes the state language by the state identifier and the language identifier.
        /// </summary>
        /// <param name="stateId">State identifier</param>
        /// <param name="languageId">Language identifier</param>
        /// <returns>
        /// <c>true</c> if completed successfully, otherwise <c>false</c>.
        /// </returns>
        public virtual Task DeleteStateLanguageAsync(int stateId, int languageId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deletes the state commodity group by the state identifier and the commodity group identifier.
        /// </summary>
        /// <param name="stateId">State identifier</param>
        /// <param name="tradingGroupId">Trading group identifier</param>
        /// <returns>
        /// <c>true</c> if completed successfully, otherwise <c>false</c>.
        /// </returns>
        public virtual Task DeleteStateTradingGroupAsync(int stateId, int tradingGroupId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all states for a given category identifier.
        /// </summary>
        /// <param name="categoryId">The category identifier.</param>
        /// <returns>
        /// A queryable object that contains a list of states. Due to the beheaviour of LINQ this will
        /// be processed by-the-fly and will only return data that fits in the queried object
        /// </returns>
        public virtual IQueryable<IState> GetStatesForCategory(int categoryId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Asynchronous method to gets all states for a given category identifier.
        /// </summary>
        /// <param name="categoryId">The category identifier.</param>
        /// <returns>
        /// A list of states ready to use (ToList)
        /// </returns>
        public virtual Task<IReadOnlyCollection<IState>> GetStatesForCategoryAsync(int categoryId)
        {
            // The default throws on the call; no Task or read-only collection is ever created.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all states for a given commodity group identifier.
        /// </summary>
        /// <param name="commodityGroupId">The commodity group identifier.</param>
        /// <returns>
        /// A queryable object that contains a list of states. Due to the beheaviour of LINQ this will
        /// be processed by-the-fly and will only return data that fits in the queried object
        /// </returns>
        public virtual IQueryable<IState> GetStatesForCommodityGroup(int commodityGroupId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Asynchronous method to gets all states for a given commodity group identifier.
        /// </summary>
        /// <param name="commodityGroupId">The commodity group identifier.</param>
        /// <returns>
        /// A list of states ready to use (ToList)
        /// </returns>
        public virtual Task<IReadOnlyCollection<IState>> GetStatesForCommodityGroupAsync(int commodityGroupId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds or updates a attribute to a given object identifier.
        /// </summary>
        /// <param name="id">The object identifier.</param>
        /// <param name="name">The attribute name.</param>
        /// <param name="value">The attribute value.</param>
        /// <param name="isArticle">Iff <value>true</value>, then the id will be as product, otherweise this will be interpreted as customer.</param>
        /// <param name="langId">The language id. Set the language to empty if the language does not matters.</param>
        /// <param name="shopId">The shop id. Set the shop to empty if the shop again does not matters.</param>
        public virtual void AddOrUpdateAttribute(int id, string name, string value, bool isArticle, int langId, int shopId = 0)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds or updates a attribute to a given product identifier.
        /// </summary>
        /// <param name="articleId">The product identifier.</param>
        /// <param name="name">The attribute name.</param>
        /// <param name="value">The attribute value.</param>
        /// <param name="langId">The language id. Set the language to emty if the language not matters.</param>
        /// <param name="shopId">The shop id. Set the shop to empty if the shop again not matters.</param>
        public virtual void AddOrUpdateProductAttribute(int articleId, string name, string value, int langId, int shopId = 0)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds or updates a product text only.
        /// </summary>
        /// <param name="articleId">The product's identifier.</param>
        /// <param name="values">The values to update.</param>
        public virtual void AddOrUpdateProductText(int articleId, params TextValueUpdateIdentifier[] values)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds or updates a sonderpreis
        /// </summary>
        public virtual void AddOrUpdateSpecialPrice(ISonderpreis specialPrice)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds the product image from a given image path only if the data is empty or different.
        /// </summary>
        /// <param name="articleId">The product identifier.</param>
        /// <param name="imagePath">The image path.</param>
        /// <param name="nr">The order.</param>
        /// <param name="config">The update configuration.</param>
        /// <param name="values">The texts to update.</param>
        public virtual void AddProductImage(int articleId, Uri imagePath, int? nr = null, ImageUpdateConfig config = null, params TextIdentifier[] values)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds the product image from the given image object only if the data is empty or different.
        /// </summary>
        public virtual void AddProductImage(int articleId, IImageObject image, int? nr = null, ImageUpdateConfig config = null, params TextIdentifier[] values)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Creates a collection view with all products filtered by the specified category identifier.
        /// </summary>
        /// <param name="categoryId">The category identifier, iff 0, then all products will be in the collection.</param>
        /// <returns>The collectionview of products.</returns>
        public virtual ICollectionView CreateProductCollectionView(int categoryId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Creates/gets the given sales unit.
        /// </summary>
        /// <param name="salesUnit">The sales unit.</param>
        /// <returns>The sales unit id.</returns>
        public virtual int EnsureSalesUnit(string salesUnit)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Tries to get an attribute value from a given productid.
        /// </summary>
        /// <typeparam name="T">The attribute's type.</typeparam>
        /// <param name="articleId">The product's identifier.</param>
        /// <param name="attributeName">The name of the attribute.</param>
        /// <param name="attributeArt">The type of the attribute. See <seealso cref="NAttributeArt"/>.</param>
        /// <param name="langId">The language's identifier.</param>
        /// <param name="shopId">The shop's identifier.</param>
        /// <param name="provider">The current culture or format.</param>
        /// <returns>The attribute's value.</returns>
        public virtual T GetAttributeValue<T>(int articleId, string attributeName, NAttributeArt attributeArt = NAttributeArt.Any, int langId = 0, int shopId = 0, IFormatProvider provider = null) where T : IConvertible
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all available sales unit ids using the update configuration.
        /// </summary>
        /// <param name="categoryId">The category's identifier.</param>
        /// <param name="nr">The order.</param>
        /// <param name="identifiers">Extended texts to identify the category image correctly.</param>
        /// <returns>All found category image ids.</returns>
        public virtual IEnumerable<int> GetCategoryImageIds(int categoryId, int? nr = null, params TextIdentifier[] identifiers)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Gets the article image (or preview image).
        /// </summary>
        /// <param name="imageId">Image Id</param>
        /// <param name="preview">Load the preview image data</param>
        public virtual byte[] GetImageData(int imageId, bool preview = false)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the article image (or preview image).
        /// </summary>
        /// <param name="imageId">Image Id</param>
        /// <param name="preview">Load the preview image data</param>
        public virtual Task<byte[]> GetImageDataAsync(int imageId, bool preview = false)
        {
            // Unlike GetImageData, this is awaited by callers, yet the default still throws before
            // returning a Task.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all available sales unit ids using the update configuration.
        /// </summary>
        /// <param name="articleId">The product identifier.</param>
        /// <param name="nr">The order.</param>
        /// <param name="identifiers">Extended texts to identify the product image correctly.</param>
        /// <returns>All found product image ids.</returns>
        public virtual IEnumerable<int> GetProductImageIds(int articleId, int? nr = null, params TextIdentifier[] identifiers)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets products that holds a specific attribute value and wraps the result as an <see cref="T:System.Collections.Generic.IEnumerable`1" />
        /// filled with an <see cref="T:Torlenex.JTLWawi.Modell.ProductManagement.IProductWithAttribute" />-Holder.
        /// </summary>
        /// <param name="attributeName">Name of the attribute.</param>
        /// <param name="attributeArt">The attribute type. Iff <value>Any</value> the product type (attribute or variation) will
        /// be determined automatically.</param>
        /// <param name="productFilter">An additional filter to refine the searched products.</param>
        /// <returns>Product attributes wrapped as  <see cref="T:System.Collections.Generic.IEnumerable`1" />.</returns>
        public virtual IEnumerable<IProductWithAttribute> GetProductsWithAttribute(string attributeName, NAttributeArt attributeArt = NAttributeArt.Any, Expression<Func<IArtikel, bool>> productFilter = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all products that not holds the given attribute.
        /// </summary>
        /// <typeparam name="T">The attribute's type.</typeparam>
        /// <param name="attributeName">Name of the attribute.</param>
        /// <param name="value">The value of the attribute.</param>
        /// <param name="attributeArt">The type of the attribute. No impact in the jtl logic.</param>
        /// <param name="productFilter">An additional filter to refine the searched products.</param>
        /// <returns>Products as <see cref="T:System.Collections.Generic.IEnumerable`1" />.</returns>
        public virtual IEnumerable<IArtikel100000> GetProductWithOutAttributeOrValue<T>(string attributeName, T value = default(T), NAttributeArt attributeArt = NAttributeArt.Any, Expression<Func<IArtikel100000, bool>> productFilter = null) where T : IConvertible
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Asynchronous method to get all current reservations that holds the given product identifier.
        /// <para>
        /// Only bookings with an anfrage status are readen.
        /// </para>
        /// </summary>
        /// <param name="productId">Produduct Identifier</param>
        /// <returns>
        /// A list of reservations
        /// </returns>
        public virtual Task<IEnumerable<IReservation>> GetReservationsAsync(int productId)
        {
            // A synchronous throw here happens before the caller gets a Task to await.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes a product attribute from a given product identifier.
        /// </summary>
        /// <param name="articleId">The product identifier.</param>
        /// <param name="attributeName">Name of the attribute.</param>
        /// <param name="langId">The language id. Set the language to emty if the language does not matters.</param>
        /// <param name="shopId">The shop id. Set the shop to empty if the shop again does not matters.</param>
        public virtual void RemoveAttributeValue(int articleId, string attributeName, int langId = 0, int shopId = 0)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IProductServiceV1 reference. A call through the class itself resolves to the public
        /// SearchArtikel that returns IArtikel. It is not virtual, so a derived class can change it
        /// only by re-implementing IProductServiceV1.
        /// </summary>
        IQueryable<IArtikel100000> IProductServiceV1.SearchArtikel(string searchPattern)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Sets a product attribute from a given product identifier and value.
        /// </summary>
        /// <typeparam name="T">The attribute's type.</typeparam>
        /// <param name="articleId">The product identifier.</param>
        /// <param name="attributeName">Name of the attribute.</param>
        /// <param name="value">The new attribute value.</param>
        /// <param name="langId">The language id. Set the language to emty if the language does not matters.</param>
        /// <param name="shopId">The shop id. Set the shop to empty if the shop again does not matters.</param>
        public virtual void SetAttributeValue<T>(int articleId, string attributeName, T value, int langId = 0, int shopId = 0) where T : IConvertible
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Tries to gets a product attribute from a given product identifier.
        /// </summary>
        /// <typeparam name="T">The attribute's type.</typeparam>
        /// <param name="articleId">The product identifier.</param>
        /// <param name="attributeName">Name of the attribute.</param>
        /// <param name="item">The attribute value if successfully readen.</param>
        /// <param name="attributeArt">Part of the product. See <see cref="T:Torlenex.JTLWawi.Features.NAttributeArt" />.</param>
        /// <param name="langId">The language id. Set the language to emty if the language does not matters.</param>
        /// <param name="shopId">The shop id. Set the shop to empty if the shop again does not matters.</param>
        /// <param name="provider">The current culture or format.</param>
        /// <returns>True if attribute value was successfully readen, otherwise false.</returns>
        public virtual bool TryGetAttributeValue<T>(int articleId, string attributeName, out T item, NAttributeArt attributeArt = NAttributeArt.Any, int langId = 0, int shopId = 0, IFormatProvider provider = null) where T : IConvertible
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Tries to set the product's attribute value.
        /// </summary>
        /// <typeparam name="T">The attribute's type.</typeparam>
        /// <param name="articleId">The product identifier.</param>
        /// <param name="attributeName">Name of the attribute.</param>
        /// <param name="value">The attribute value if successfully readen.</param>
        /// <param name="langId">The language id. Set the language to emty if the language does not matters.</param>
        /// <param name="shopId">The shop id. Set the shop to empty if the shop again does not matters.</param>
        /// <returns>
        /// True if attribute value was successfully set, otherwise false.
        /// </returns>
        public virtual bool TrySetAttributeValue<T>(int articleId, string attributeName, T value, int langId = 0, int shopId = 0) where T : IConvertible
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds the product bulk price in percent.
        /// </summary>
        /// <param name="articleId">The product identifier.</param>
        /// <param name="quantity">The quantity.</param>
        /// <param name="percent">The percent.</param>
        /// <param name="shopId">The shop's identifier.</param>
        /// <param name="customerGroupId">The customer group's identifier.</param>
        /// <param name="customerId">The customer's identifier.</param>
        public virtual void AddBulkPercentPrice(int articleId, decimal quantity, decimal percent, int? shopId = null, int? customerGroupId = null, int? customerId = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds the product bulk price.
        /// </summary>
        /// <param name="articleId">The product identifier.</param>
        /// <param name="quantity">The quantity.</param>
        /// <param name="netPrice">The net price.</param>
        /// <param name="shopId">The shop's identifier.</param>
        /// <param name="customerGroupId">The customer group's identifier.</param>
        /// <param name="customerId">The customer's identifier.</param>
        public virtual void AddBulkPrice(int articleId, decimal? netPrice, int? shopId = null, int? customerGroupId = null, int? customerId = null, decimal? quantity = null, decimal? stdNetPrice = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes the bulk price filtered by the combination of shop, customer group and customer identifier.
        /// </summary>
        /// <param name="articleId">The product identifier.</param>
        /// <param name="shopId">The shop's identifier.</param>
        /// <param name="customerGroupId">The customer group's identifier.</param>
        /// <param name="customerId">The customer's identifier.</param>
        /// <param name="quantity">The quantity. Iff null, then all found prices will be deleted based on the combination.</param>
        /// <returns><c>true</c> if the prices was successfully removed, otherwise <c>false</c>.</returns>
        public virtual bool RemoveBulkPrice(int articleId, int? shopId = null, int? customerGroupId = null, int? customerId = null, decimal? quantity = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add or update category text with additional info.
        /// </summary>
        /// <param name="categoryId">The category identifier.</param>
        /// <param name="values">The values to update.</param>
        /// <param name="identitifier">A custom info.</param>
        public virtual void AddOrUpdateCategoryText(int categoryId, KeyValuePair<NAdditionalText, string>[] values, params KeyValuePair<NAdditionalTextIdentifier, int>[] identitifier)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add or update product text with additional info.
        /// </summary>
        /// <param name="articleId">The product identifier.</param>
        /// <param name="values">The values to update.</param>
        /// <param name="identitifier">A custom info.</param>
        public virtual void AddOrUpdateProductText(int articleId, KeyValuePair<NAdditionalText, string>[] values, params KeyValuePair<NAdditionalTextIdentifier, int>[] identitifier)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds the product image from a given image path with additional info.
        /// </summary>
        /// <param name="articleId">The product identifier.</param>
        /// <param name="imagePath">The image path.</param>
        /// <param name="nr">The order.</param>
        /// <param name="identitifier">A custom info</param>
        public virtual void AddProductImage(int articleId, Uri imagePath, int? nr = null, params KeyValuePair<NAdditionalTextIdentifier, int>[] identitifier)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds or updates a attribute to a given category identifier.
        /// </summary>
        /// <param name="categoryId">The category identifier.</param>
        /// <param name="name">The attribute name.</param>
        /// <param name="value">The attribute value.</param>
        /// <param name="langId">The language id. Set the language to emty if the language does not matters.</param>
        /// <param name="shopId">The shop id. Set the shop to empty if the shop again does not matters.</param>
        public virtual void AddOrUpdateCategoryAttribute(int categoryId, string name, string value, int langId, int shopId = 0)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Queries the supplier products asynchronous.
        /// </summary>
        /// <param name="predicte">The predicte.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// All supplier products
        /// </returns>
        public virtual Task<IReadOnlyCollection<ILieferArtikel100000>> QuerySupplierProductsAsync(Expression<Func<ILieferArtikel100000, bool>> predicte, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This is a non-async default, so the exception occurs at the call even when the call
            // is written as await.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds or updates a supplier product asynchronous.
        /// </summary>
        /// <param name="supplierProduct">The supplier product.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task</returns>
        public virtual Task AddOrUpdateSupplierProductAsync(ILieferArtikel100000 supplierProduct, CancellationToken cancellationToken = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all supplier product volume purchase prices asynchronous by the supplier product identifier.
        /// </summary>
        /// <param name="supplierProductId">The supplier product identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// All supplier product volume purchase prices
        /// </returns>
        public virtual Task<IReadOnlyCollection<ILieferantArtikelPreis>> GetSupplierProductVolumePurchasePricesAsync(int supplierProductId, CancellationToken cancellationToken = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Clears all supplier product volume purchase prices (<see cref="ILieferantArtikelPreis" />) asynchronous.
        /// </summary>
        /// <param name="supplierProductId">The supplier product identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task</returns>
        public virtual Task ClearSupplierProductVolumePurchasesPricesAsync(int supplierProductId, CancellationToken cancellationToken = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Replaces the supplier product volume purchase prices (<see cref="ILieferantArtikelPreis" />) asynchronous.
        /// </summary>
        /// <param name="supplierProductId">The supplier product identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="prices">The supplier product prices.</param>
        /// <returns>Task</returns>
        public virtual Task ReplaceSupplierProductVolumePurchasePricesAsync(int supplierProductId, CancellationToken cancellationToken = default(CancellationToken), params ILieferantArtikelPreis[] prices)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes a supplier product volume purchase price (<see cref="ILieferantArtikelPreis" />) asynchronous by a given supplier identifier and minimum quantity.
        /// </summary>
        /// <param name="supplierProductId">The supplier product identifier.</param>
        /// <param name="minQuantity">The minimum quantity.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// Task
        /// </returns>
        public virtual Task RemoveSupplierProductVolumePurchasePriceAsync(int supplierProductId, decimal minQuantity, CancellationToken cancellationToken = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes a supplier product volume purchase price (<see cref="ILieferantArtikelPreis" />) asynchronous by a
        /// given supplier volume price identifier.
        /// </summary>
        /// <param name="supplierProductVolumePriceId">The supplier product volume price identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// Task
        /// </returns>
        public virtual Task RemoveSupplierProductVolumePurchasePriceAsync(int supplierProductVolumePriceId, CancellationToken cancellationToken = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds an supplier product volume purchase price (<see cref="ILieferantArtikelPreis" />)
        /// or updates an exisiting volume prices.<para> Primary key is a combination of the supplier product id and the minquantity.
        /// </para> <para> Attention: This method will clear the unit because of an JTLWawi bug.
        /// </para>
        /// </summary>
        /// <param name="price">The supplier product price to update.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// Task
        /// </returns>
        public virtual Task AddOrUpdateSupplierProductVolumePurchasePriceAsync(ILieferantArtikelPreis price, CancellationToken cancellationToken = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes a supplier product asynchronous.
        /// </summary>
        /// <param name="supplierProductId">The supplier product identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task</returns>
        public virtual Task RemoveSupplierProductAsync(int supplierProductId, CancellationToken cancellationToken = default(CancellationToken))
        {
            throw new NotImplementedException();
        }
    }
}
