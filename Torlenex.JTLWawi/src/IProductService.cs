#region Imports

using System;
using System.Collections.Generic;
using System.Linq;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Settings;
using System.ComponentModel;
using Torlenex.JTLWawi.Settings.Builder;
using System.Threading.Tasks;
using System.Threading;

#endregion Imports

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Defines the function of a service provided to work with JTL database and properties.
    /// Any instance of this interface is expected to already have an active connection to the database it worked with.
    /// </summary>
    public interface IProductService : IBaseService
    {
        /// <summary>
        /// Gets all the EANs of all possible articles.
        /// </summary>
        IEnumerable<string> AllEAN { get; }

        /// <summary>
        /// Returns all articles that are contained in the connected wawi
        /// </summary>
        IEnumerable<IArtikel> Products { get; }

        /// <summary>
        /// Returns all categories that are contained in the connected wawi
        /// </summary>
        IEnumerable<IKategorie> Kategorien { get; }

        /// <summary>
        /// Returns all customer groups that are contained in the connected wawi
        /// </summary>
        IEnumerable<IKundenGruppe> KundenGruppen { get; }

        /// <summary>
        /// Returns all suppliers that are contained in the connected wawi
        /// </summary>
        IEnumerable<ILieferant> Lieferanten { get; }

        /// <summary>
        /// Returns all correlations of suppliers and products that are contained in the connected wawi
        /// </summary>
        IEnumerable<ILieferArtikel> LieferArtikel { get; }

        /// <summary>
        /// Gets all root categories that are contained in the connected wawi
        /// </summary>
        IEnumerable<IKategorie> TopLevelKategorien { get; }

        /// <summary>
        /// Returns all shops that are contained in the connected wawi
        /// </summary>
        IEnumerable<IShop> Shops { get; }

        /// <summary>
        /// Gets all products of type <see cref="FilterTuple"/>.
        /// </summary>
        IEnumerable<FilterTuple> ArtikelFilter { get; }

        /// <summary>
        /// Gets all connections between products and their properties that are contained in the connected wawi
        /// </summary>
        IEnumerable<IEigenschaftKombiWert> EigenschaftWertKobis { get; }

        /// <summary>
        /// Returns all manufacturers that are contained in the connected wawi
        /// </summary>
        IEnumerable<string> Hersteller { get; }

        /// <summary>
        /// Gets all manufacturers in the system.
        /// </summary>
        IEnumerable<IHersteller> HerstellerListe { get; }

        /// <summary>
        /// Returns all lists of units contained in the connected wawi.
        /// </summary>
        IEnumerable<string> EinheitenName { get; }

        /// <summary>
        /// Returns all units contained in the connected wawi.
        /// </summary>
        IEnumerable<IEinheit> Einheiten { get; }

        /// <summary>
        /// Gets all the prices of each product.
        /// </summary>
        IEnumerable<IPreis> Prices { get; }

        /// <summary>
        /// Gets all the goods groups in the connected wawi.
        /// </summary>
        IEnumerable<IWarengruppe> CommodityGroups { get; }


        /// <summary>
        /// Gets all the <see cref="IArtikelSonderpreis"/> in the system.
        /// </summary>
        IEnumerable<IArtikelSonderpreis> ArtikelSonderpreise { get; }

        /// <summary>
        /// Gets all Special offers of the system.
        /// </summary>
        IEnumerable<ISonderpreis> SpecialPrices { get; }

        /// <summary>
        /// Gets all delivery statuses in the system.
        /// </summary>
        IEnumerable<ILieferStatus> DeliveryStates { get; }

        /// <summary>
        /// Gets all articles on WarehouseStock
        /// </summary>
        IEnumerable<IWarehouseStock> WarehouseStocks { get; }



        /// <summary>
        /// Gets the shipment class entries of the system.
        /// </summary>
        IEnumerable<IVersandklasse> ShipmentClasses { get; }

        /// <summary>
        /// Returns a list of base <see cref="IMassEinheit"/> all measuring units included in the wawi.
        /// </summary>
        /// <remarks>The database type varies from <see cref="IEinheit"/></remarks>
        IQueryable<IMassEinheit> BaseSalesUnits { get; }

        /// <summary>
        /// Returns a list of a base unit of measurement with all language equivalents.
        /// </summary>
        /// <remarks>Replaces <see cref="IEinheitSprache"/>. From this table you can check whether there already is a language version.</remarks>
        IQueryable<IMassEinheitSprache> BaseSalesUnitLanguages { get; }

        /// <summary>
        /// Returns a list of all units of measurement with all language versions.
        /// </summary>
        /// <remarks>Replaces the old one <see cref="IEinheit"/>. From this table you can check whether there already is a language version.</remarks>
        IQueryable<IEinheitSprache> SalesUnitLanguages { get; }


        /// <summary>
        /// Removes all special offers with existing <paramref name="articleId"/>.
        /// </summary>
        /// <param name="articleId">Article ID on which the operation is based.</param>
        /// <returns>True if some entries could be deleted; if not False.</returns>
        bool RemoveSpecialPrices(int articleId);

        /// <summary>
        /// Removes a special offer with the specified parameters.
        /// </summary>
        /// <param name="articleId">Article ID on which the operation is based.</param>
        /// <param name="customerGroupId">Customer Group ID to refine the search with.</param>
        /// <param name="shopId">Shop ID to refine the search with.</param>
        /// <returns>True if some entries could be deleted; if not False.</returns>
        bool RemoveSpecialPrice(int articleId, int? customerGroupId = null, int? shopId = null);

        /// <summary>
        /// Add or update a item of type <see cref="IEigenschaftWert"/> to the target system.
        /// </summary>
        /// <param name="item">The item to add/update to the system.</param>
        /// <returns>The id of the added item.</returns>
        int AddOrUpdateEigenschaftWert(IEigenschaftWert item);

        /// <summary>
        /// Gets all the shops of a specific articleId.
        /// </summary>
        /// <param name="articleId">Article</param>
        /// <returns>List of shops or null if not defined.</returns>
        IEnumerable<IShop> GetArticleShops(int articleId);

        /// <summary>
        /// Activates the specified item in all shops
        /// </summary>
        /// <param name="kArtikel">ID of the item that is affected by the deactivation.</param>
        void ActivateForShop(int kArtikel);

        /// <summary>
        /// Activates the specified item in the specified shop
        /// </summary>
        /// <param name="kArtikel">ID of the item that is affected by the deactivation.</param>
        /// <param name="kShop">ID of the shop that is affected by the deactivation.</param>
        void ActivateForShop(int kArtikel, int kShop);

        /// <summary>
        /// Adds an image (image data in byte format and image name) to the item with the specified ID.
        /// </summary>
        /// <remarks>Caution: Older JTL Wawi-Versions wont work</remarks>
        /// <param name="kArtikel">ID of the item to be affected by the operations.</param>
        /// <param name="imageName">Name of the image to be used.</param>
        /// <param name="imageData">Image data in bytes that is saved as image in the image attribute.</param>
        [Obsolete]
        void AddArtikelBild(int kArtikel, string imageName, byte[] imageData);

        /// <summary>
        /// Adds an image (image data in byte format and image name) to the item with the specified ID.
        /// </summary>
        /// <remarks>Caution: Older JTL Wawi-Versions wont work</remarks>
        /// <param name="kArtikel">ID of the item to be affected by the operations.</param>
        /// <param name="imageNumber">Position of the image to be added.</param>
        /// <param name="imageName">Name of the image to be used.</param>
        /// <param name="imageData">Image data in bytes that is saved as image in the image attribute.</param>
        [Obsolete]
        void AddArtikelBild(int kArtikel, byte imageNumber, string imageName, byte[] imageData);

        /// <summary>
        /// Add or update an image to an item.
        /// </summary>
        /// <param name="bild">Image to add/updated.</param>
        [Obsolete]
        void AddArtikelBild(IArtikelBild bild);

        /// <summary>
        /// Add or update an item of type <see cref="IArtikel"/> and assigns the article to the specified categories.
        /// </summary>
        /// <param name="item">The item to add/update to the system.</param>
        /// <param name="kKategorien">IDs of the categories to be assigned.</param>
        /// <returns>The id of the added or updated item.</returns>
        int AddOrUpdateArtikel(IArtikel item, params int[] kKategorien);

        /// <summary>
        /// Add or update an item of type <see cref="IArtikelAttribute"/> to the target system.
        /// </summary>
        /// <param name="item">The item to add/update to the system.</param>
        /// <returns>The id of the added item.</returns>
        [Obsolete]
        int AddOrUpdateArtikelAttribute(IArtikelAttribute item);

        /// <summary>
        /// Look for items of type <see cref="IArtikel"/>, assigns the article to the specified categories,
        /// and update item-supplier correlations.
        /// </summary>
        /// <param name="item">The item to add/update to the system.</param>
        /// <param name="lieferantenArtikelNummern">Dictionary containing item numbers(LAN) and suppliers(number or company name).</param>
        /// <param name="kKategorien">IDs of the categories to be assigned.</param>
        /// <returns>The id of the added or updated item.</returns>
        int AddOrUpdateArtikelByLieferantArtikelNummer(IArtikel item, string[] lieferantenArtikelNummern, params int[] kKategorien);

        /// <summary>
        /// Adds a new or updates a localized version (name, short and long description, button name, etc.) of an item.
        /// </summary>
        /// <param name="artikelId">Item ID to be considered.</param>
        /// <param name="langId">Language in which the information is stored.
        /// This corresponds to the ID for the selected language in JTL-Wawi.</param>
        /// <param name="name">The name of the item.</param>
        /// <param name="kurzbeschreibung">The short description of the item.</param>
        /// <param name="beschreibung">The long description of the item.</param>
        /// <param name="urlPfad">The shop button name of the item in the shop.</param>
        /// <param name="druckbeschreibung">The name of the item for printing.(not in use)</param>
        /// <param name="druckKurzBeschreibung">The short description of the item name for printing.(not in use)</param>
        /// <param name="platformId">The short description of the item name for printing.(not in use)</param>
        void AddOrUpdateArtikelLocalizedText(int artikelId, int langId, string name, string kurzbeschreibung, string beschreibung, string urlPfad,
                                            string druckbeschreibung = "", string druckKurzBeschreibung = "", int platformId = 0);

        /// <summary>
        /// Gets or sets the price of an item based on a customer group and a specific shop.
        /// </summary>
        /// <param name="kundenGruppe">ID of the target customer group.</param>
        /// <param name="artikel">ID of the target item.</param>
        /// <param name="shop">ID of the target shop.</param>
        /// <param name="defaultPreis">Desired item price</param>
        [Obsolete]
        void AddOrUpdateArtikelPreise(int kundenGruppe, int artikel, int shop, decimal defaultPreis);

        /// <summary>
        /// Adds or updates localized information about a product name (at creation).
        /// </summary>
        /// <param name="articleId">Target article id</param>
        /// <param name="druckBeschreibung">The localized name</param>
        /// <param name="druckKurzbeschreibung">The localized short name</param>
        /// <param name="sprachId">The language id of localized text</param>
        void AddOrUpdateArtikelText(int articleId, string druckBeschreibung, string druckKurzbeschreibung, int sprachId);

        /// <summary>
        /// Searches for and updates a matching attribute of the specified type to the object whose identifier is specified.
        /// </summary>
        /// <param name="id">The identifier to the object to update the attribute for.</param>
        /// <param name="attributeName">The attribute name.</param>
        /// <param name="value">The attribute value.</param>
        /// <param name="isArticle">True for articles.</param>
        /// <param name="useSystemLanguage">Indicates whether the attributes should be bound to the system language.</param>
        /// <param name="isText">Indicates whether the attributes's value should be inserted into txtWert1 or txtWert2.</param>
        void AddOrUpdateAttribute(int id, string attributeName, object value, bool isArticle, bool useSystemLanguage, bool isText);

        /// <summary>
        /// Searches for and updates a matching attribute of the specified type to the object whose identifier is specified.
        /// </summary>
        /// <param name="id">The identifier to the object to update the attribute for.</param>
        /// <param name="attributeName">The attribute name.</param>
        /// <param name="value">The attribute's value.</param>
        /// <param name="isArticle">True for articles.</param>
        /// <param name="localizedNames">The localized names for the object if needed.</param>
        /// <param name="localizedValues">The localized values for the object if needed.</param>
        /// <param name="isText">Indicates whether the attributes's value should be inserted into txtWert1 or txtWert2.</param>
        void AddOrUpdateAttribute(int id, string attributeName, string value, bool isArticle, IEnumerable<KeyValuePair<int, string>> localizedNames, IEnumerable<KeyValuePair<int, string>> localizedValues, bool isText);

        /// <summary>
        /// Removes the assignment of an item to a category.
        /// </summary>
        /// <param name="item">The item that is affected by the operation.</param>
        /// <returns>True if entries could be deleted; if not False.</returns>
        bool RemoveArticleKategorien(IArtikel item);

        /// <summary>
        /// Searches for a shipping class based on its name or returns its id. Searches case-sensitive, but adds a new shipping class if the case mismatch.
        /// </summary>
        /// <param name="shiipingClass">The name to look for.</param>
        /// <returns>The id of the searched shipping class.</returns>
        int EnsureShippingClass(string shiipingClass);

        /// <summary>
        /// Removes the assignment of an item to a category.
        /// </summary>
        /// <param name="articleId">Item ID to be affacted by the deletion.</param>
        /// <returns>True if entries could be deleted; if not False.</returns>
        bool RemoveArticleKategorien(int articleId);

        /// <summary>
        /// Removes the assignment of an item to a category.
        /// </summary>
        /// <param name="artikel">The  item that is used as the basis for the operation.</param>
        /// <param name="kategorieId">The category ID used as the basis for the operation.</param>
        /// <returns>True if entries could be deleted; if not False.</returns>
        bool RemoveArticleFromKategorie(IArtikel artikel, int kategorieId);

        /// <summary>
        /// Removes the assignment of an item to a category.
        /// </summary>
        /// <param name="articleId">The item ID that is used as the basis for the operation.</param>
        /// <param name="kategorieId">The category ID used as the basis for the operation</param>
        /// <returns>True if entries could be deleted; if not False</returns>
        bool RemoveArticleFromKategorie(int articleId, int kategorieId);

        /// <summary>
        /// Removes the assignment of an item to a category.
        /// </summary>
        /// <param name="artikel">The  item that is used as the basis for the operation.</param>
        /// <param name="kategorie">The category that is used as the basis for the operation.</param>
        /// <returns>True if entries could be deleted; if not False</returns>
        bool RemoveArticleFromKategorie(IArtikel artikel, IKategorie kategorie);

        /// <summary>
        /// Assigns an item to categories.
        /// </summary>
        /// <param name="item">The affected item.</param>
        /// <param name="replace">True if existing assignments should be deleted.</param>
        /// <param name="kategories">A list of categories that need to be assigned.</param>
        void AddKategorieToArticle(IArtikel item, bool replace, params int[] kategories);

        /// <summary>
        /// Assigns an item to categories.
        /// </summary>
        /// <param name="articleId">The ID of the affected item.</param>
        /// <param name="replace">True if existing assignments should be deleted.</param>
        /// <param name="kategories">The ID of the categories that need to be assigned.</param>
        void AddKategorieToArticle(int articleId, bool replace, params int[] kategories);

        /// <summary>
        /// Searches for a property based on its name as identified by the article. Use this if you don't need to generate localized versions.
        /// If not available, a new property with the provided information is created.
        /// </summary>
        /// <param name="artikelId">ID of the article where the property is available.</param>
        /// <param name="name">The name of the property.</param>
        /// <param name="useSystemLanguage">Indicates whether the attributes should be bound to the system language.</param>
        /// <returns>The ID of the searched property.</returns>
        int EnsureEigenschaft(int artikelId, string name, bool useSystemLanguage);

        /// <summary>
        /// Searches for a property based on its name and value as specified by the target item.
        /// If not available, a new property with the provided information is created.
        /// </summary>
        /// <remarks>By default, this function uses the JTL-Wawi default language
        /// id to support other language ids and attributes, use <see cref="EnsureEigenschaftWert(int, string, string, bool)"/>.</remarks>
        /// <param name="artikelId">ID of the article where the property is available.</param>
        /// <param name="eigenschaftName">Name of the property.</param>
        /// <param name="eigenschaftWert">Value of the attribute.</param>
        /// <param name="useSystemLanguage">Indicates whether the attributes should be bound to the system language.</param>
        /// <returns>The ID of the searched property.</returns>
        int EnsureEigenschaftWert(int artikelId, string eigenschaftName, string eigenschaftWert, bool useSystemLanguage);

        /// <summary>
        /// Searches for a property based on its identifier and language identifier with the specified name and value.
        /// If not available, a new property with the provided information is created.
        /// </summary>
        /// <param name="eigenschaftId">ID of the property</param>
        /// <param name="eigenschaftWert">Value of the attribute.</param>
        /// <param name="useSystemLanguage">Indicates whether the attributes should be bound to the system language.</param>
        /// <returns>The ID of the searched property.</returns>
        int EnsureEigenschaftWert(int eigenschaftId, string eigenschaftWert, bool useSystemLanguage);

        /// <summary>
        /// Searches for several properties with their values for the specified article.
        /// Properties and values that are not available are created.
        /// </summary>
        /// <param name="artikelId">ID of the article where the properties are available.</param>
        /// <param name="useSystemLanguage">Indicates whether the properties should be bound to the system language.</param>
        /// <param name="eigenschaften">The property names, each with its values.</param>
        /// <returns>For each property its name and ID, along with the names and IDs of its values.</returns>
        KeyValuePair<KeyValuePair<string, int>, IEnumerable<KeyValuePair<string, int>>>[] EnsureEigenschaften(int artikelId, bool useSystemLanguage, params KeyValuePair<string, IEnumerable<string>>[] eigenschaften);

        /// <summary>
        /// Searches for the combination of the given property values for the specified article.
        /// If not available, the combination is created.
        /// </summary>
        /// <param name="artikelId">ID of the article where the combination is available.</param>
        /// <param name="useSystemLanguage">Indicates whether the properties should be bound to the system language.</param>
        /// <param name="eigenschaftenPair">Pairs of property name and property value.</param>
        /// <returns>The ID of the searched combination.</returns>
        int EnsureEigenschaftWertKombis(int artikelId, bool useSystemLanguage, params KeyValuePair<string, string>[] eigenschaftenPair);

        /// <summary>
        /// Add or update an item of type <see cref="IEigenschaft"/> to the target system.
        /// </summary>
        /// <param name="item">The item to add/update to the system.</param>
        /// <returns>The id of the added item.</returns>
        int AddOrUpdateEigenschaft(IEigenschaft item);

        /// <summary>
        /// Add or update an item of type <see cref="IEigenschaftKombiWert"/> to the target system.
        /// </summary>
        /// <param name="item">The item to add/update to the system.</param>
        /// <returns>The id of the added item.</returns>
        int AddOrUpdateEigenschaftKombi(IEigenschaftKombiWert item);

        /// <summary>
        /// Updates the stocks of an item.
        /// </summary>
        /// <param name="articleId">ID of the article to be affected by the operations.</param>
        /// <param name="newStock">The new stock.</param>
        void UpdateStock(int articleId, decimal newStock);

        /// <summary>
        /// Add or update an item of type <see cref="ILieferArtikel"/> to the target system.
        /// </summary>
        /// <param name="item">The item to add/update to the system.</param>
        /// <returns>The id of the added item.</returns>
        int AddOrUpdateLiefArtikel(ILieferArtikel item);

        /// <summary>
        /// Add or update an item of type <see cref="ILieferantArtikelPreis"/> to the target system.
        /// </summary>
        /// <param name="item">The item to add/update to the system.</param>
        void AddOrUpdateLiefArtikelPreis(ILieferantArtikelPreis item);

        /// <summary>
        /// Deactivates all items with this barcode and that are not marked as the parent.
        /// </summary>
        /// <param name="cBarcode">EAN-Barcode of the article</param>
        /// <remarks>Should be used with variants</remarks>
        void DeactivateBarcodeDuplicates(string cBarcode);

        /// <summary>
        /// Removes the specified item from all shops.
        /// </summary>
        /// <param name="kArtikel">ID of the item that is affected by the deactivation.</param>
        void DeActivateForShop(int kArtikel);

        /// <summary>
        /// Removes the specified item from the specified shop.
        /// </summary>
        /// <param name="kArtikel">ID of the item that is affected by the deactivation.</param>
        /// <param name="kShop">ID of the shop that is affected by the deactivation.</param>
        void DeActivateForShop(int kArtikel, int kShop);

        /// <summary>
        /// Removes a custom field for the article.
        /// </summary>
        /// <param name="articleId">The article in question.</param>
        /// <param name="name">The name of the custom field.</param>
        void DeleteFunktionsAttribute(int articleId, string name);

        /// <summary>
        /// Searches for a category path based on a list of names with a specific parent category and creates the missing categories if needed.
        /// </summary>
        /// <remarks>This method expects the underlying wawi to be configured in english.</remarks>
        /// <param name="path">The list of names comprising the path.</param>
        /// <param name="parentCategoryId">The id of the parent category.</param>
        /// <param name="created">Returns a boolean that indicates whether the search is successful.</param>
        /// <returns>The id of the last category in the path.</returns>
        int EnsureKategoriePath(string[] path, int parentCategoryId, out bool created);

        /// <summary>
        /// Searches for a category path based on a list of names with a specific parent category and creates the missing categories if needed.
        /// </summary>
        /// <remarks>This method expects the underlying wawi to be configured in english in the default language of jtl wawi database.</remarks>
        /// <param name="path">The list of names comprising the path.</param>
        /// <param name="parentCategoryId">The id of the parent category.</param>
        /// <param name="created">Returns a boolean that indicates whether the search is successful.</param>
        /// <returns>The id of the last category in the path.</returns>
        int EnsureKategoriePathSystem(string[] path, int parentCategoryId, out bool created);

        /// <summary>
        /// Searches for a corresponding <see cref="IMerkmal"/> instance based on name.
        /// If not available, a new instance of <see cref="IMerkmal"/> is searched with the provided name and returned.
        /// </summary>
        /// <param name="name">The name to search for.</param>
        /// <param name="systemLanguage"><c>true</c> associates the searched instance with the software's language.</param>
        /// <returns>Am instance of <see cref="IMerkmal"/>.</returns>
        IMerkmal EnsureMerkmal(string name, bool systemLanguage);

        /// <summary>
        /// Searches for a corresponding <see cref="IMerkmalWert"/> instance based on name and value.
        /// If not available, a new instance of <see cref="IMerkmalWert"/> is created along with an instance of <see cref="IMerkmal"/> using the provided information.
        /// </summary>
        /// <param name="name">Name of the attribute.</param>
        /// <param name="value">Value of the attribute.</param>
        /// <param name="systemLanguage"><c>true</c> associates the searched/created instance with the software's language.</param>
        /// <returns>An instance of <see cref="IMerkmalWert"/>.</returns>
        IMerkmalWert EnsureMerkmalWert(string name, string value, bool systemLanguage);

        /// <summary>
        /// Searches for a corresponding <see cref="IMerkmalWert"/> instance based on name and value.
        /// If not available, a new instance of <see cref="IMerkmalWert"/> is created along with an instance of <see cref="IMerkmal"/> using the provided information.
        /// </summary>
        /// <param name="name">Name of the attribute.</param>
        /// <param name="value">Value of the attribute.</param>
        /// <param name="systemLanguage"><c>true</c> associates the searched/created instance with the software's language.</param>
        /// <returns>An instance of <see cref="IMerkmalWert"/>.</returns>
        IMerkmalWert EnsureMerkmalWert(IMerkmal name, string value, bool systemLanguage);

        /// <summary>
        /// Searches for a <see cref="IMerkmalWert"/> instance based on the associated <see cref="IMerkmal"/> id.
        /// If not available, a new instance of <see cref="IMerkmalWert"/> is created with the provided values value.
        /// </summary>
        /// <param name="merkmalId">The id of the attribute</param>
        /// <param name="value">Value of the attribute.</param>
        /// <param name="systemLanguage"><c>true</c> associates the searched/created instance with the software's language.</param>
        /// <returns>An instance of <see cref="IMerkmalWert"/>.</returns>
        IMerkmalWert EnsureMerkmalWert(int merkmalId, string value, bool systemLanguage);

        /// <summary>
        /// Create an enumerable query with the object type to query articles for which the data providers of type specified as type parameter are responsible.
        /// </summary>
        /// <param name="tp">Type of data provider(s) for which you want to query articles.</param>
        /// <returns>A query that fulfills the above condition.</returns>
        [Obsolete]
        IQueryable<IArtikel> GetAllArtikelByProvider(Type tp);

        /// <summary>
        /// Get an item with a specific item number (product number).
        /// </summary>
        /// <param name="artNr">Item number (item number) of the article</param>
        /// <param name="aktiv">Optional parameter: If set to the result, no inactive articles are returned.</param>
        /// <returns>The item with the specified number.</returns>
        IArtikel GetArtikelByArtikelnummer(string artNr, bool? aktiv = null);

        /// <summary>
        /// Get an item with a specific EAN.
        /// </summary>
        /// <param name="ean">EAN of the article</param>
        /// <param name="aktiv">Optional parameter: If set to the result, no inactive articles are returned.</param>
        /// <returns>The item with the specified number.</returns>
        IArtikel GetArtikelByEAN(string ean, bool? aktiv = null);

        /// <summary>
        /// Get an item with a specific item.
        /// </summary>
        /// <param name="hersteller">Manufacturer of the article</param>
        /// <param name="han">HAN of the article</param>
        /// <returns>The item with the specified</returns>
        IArtikel GetArtikelByHan(string hersteller, string han);

        /// <summary>
        /// Gets an item with a specific item.
        /// </summary>
        /// <param name="herstellerId">Id of manufacturer of the article</param>
        /// <param name="han">HAN of the article</param>
        /// <returns>The item with the specified</returns>
        IArtikel GetArtikelByHan(int herstellerId, string han);

        /// <summary>
        /// Get an item with a specific item.
        /// </summary>
        /// <param name="p">HAN of the article</param>
        /// <returns></returns>
        IArtikel GetArtikelByHan(string p);

        /// <summary>
        /// Get an item with a specific LAN.
        /// </summary>
        /// <param name="lieferant">Lieferant of the article</param>
        /// <param name="lan">LAN of the article</param>
        /// <returns>The item with the specified</returns>
        IArtikel GetArtikelByLan(string lieferant, string lan);

        /// <summary>
        /// Get an item with a specific LAN.
        /// </summary>
        /// <param name="enumerable">lieferant and lan of the article of the enumerable query</param>
        /// <returns>The item with the specified</returns>
        IArtikel GetArtikelByLan(IEnumerable<string> enumerable);

        /// <summary>
        /// Gets an item with a specific LAN.
        /// </summary>
        /// <param name="lieferantId">Lieferant of the article</param>
        /// <param name="lan">LAN of the article</param>
        /// <returns>The item with the specified</returns>
        IArtikel GetArtikelByLan(int lieferantId, string lan);

        /// <summary>
        /// Gets an the first items with a item name.
        /// </summary>
        /// <param name="p">Name of the Article</param>
        /// <returns>The first item with the specified</returns>
        IArtikel GetArtikelByName(string p);

        /// <summary>
        /// Adds or Updates a new Category to the target system.
        /// </summary>
        /// <param name="kategorie">The item to add/update to the system.</param>
        /// <returns>The id of the added item.</returns>
        int AddOrUpdateKategorie(IKategorie kategorie);

        /// <summary>
        /// Adds a new category or updates an existing one.
        /// </summary>
        /// <param name="name">The name of the category.</param>
        /// <param name="beschreibung">The description of the category.</param>
        /// <param name="seoUrl">The seo-friendly url of the category.</param>
        /// <param name="kategorieId">Since 1.0.9: Optional item ID of the category to be updated.</param>
        /// <param name="parentKategorieId">The id of the optional parent category.</param>
        void AddOrUpdateKategorie(string name, string beschreibung, string seoUrl, int kategorieId = 0, int parentKategorieId = 0);

        /// <summary>
        /// Adds or Updates attributes of the specified category.
        /// </summary>
        /// <param name="kategorieId">The ID of the category.</param>
        /// <param name="deleteExitingAttributes">Deletes existing attributes of the Category.</param>
        /// <param name="attributes">The attributes to set up.</param>
        void AddOrUpdateKategorieAttribute(int kategorieId, bool deleteExitingAttributes, params KeyValuePair<string, string>[] attributes);

        /// <summary>
        /// Gets a special attribute of an article. This is only used for auxiliary functions to store information of an attribute in the wawi database.
        /// </summary>
        /// <param name="artikelId">ID of the article for which the function is needed.</param>
        /// <param name="funktionsAttribute">Name of the attribute that is used as a category.</param>
        /// <returns>The value of the attribute or null</returns>
        string GetFunktionsAttribute(int artikelId, string funktionsAttribute);

        /// <summary>
        /// Gets a special attribute of an article. This is only used for auxiliary functions to store information of an attribute in the wawi database.
        /// </summary>
        /// <param name="artikelNummer">Item number (item number) of the article for which the function is needed</param>
        /// <param name="funktionsAttribute">Name of the attribute that is used as a category</param>
        /// <returns>The value of the attribute or null</returns>
        string GetFunktionsAttribute(string artikelNummer, string funktionsAttribute);

        /// <summary>
        /// Gets all special attribute of an article. This is only used for auxiliary functions to store information of an attribute in the wawi database.
        /// </summary>
        /// <param name="name">Name of all funktion attributes</param>
        /// <returns>All typed funktion attributes</returns>
        IEnumerable<string> GetFunktionsAttribute(string name);

        /// <summary>
        /// Gets a supplier of a specific name.
        /// </summary>
        /// <param name="cFirma">The name of the supplier.</param>
        /// <returns>The requested supplier.</returns>
        ILieferant GetLieferantByFirma(string cFirma);

        /// <summary>
        /// Gets a supplier of a specific number.
        /// </summary>
        /// <param name="cNummer">The number of the supplier.</param>
        /// <returns>The requested supplier.</returns>
#pragma warning disable
        ILieferant GetLieferantByNummer(string cNummer);
#pragma warning restore

        /// <summary>
        /// Gets a list of all items that match a filter.
        /// </summary>
        /// <param name="predicate">Filtering criteria for search query.</param>
        /// <returns>The resulting enumeration query to access items.</returns>
        [Obsolete("Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IEnumerable<IKategorie> QueryCategories(System.Linq.Expressions.Expression<Func<IKategorie, bool>> predicate);

        /// <summary>
        /// Gets a supplier-to-article correlation based on the item number.
        /// </summary>
        /// <param name="artikelNummer">The item number to look for.</param>
        /// <param name="lieferant">The ID of the limiting supplier</param>
        /// <returns>The corresponding item</returns>
        IEnumerable<ILieferArtikel> GetLieferArtikelByArtikelnummer(string artikelNummer, int? lieferant = null);

        /// <summary>
        /// Gets a supplier-to-article based on the item ID.
        /// </summary>
        /// <param name="artikelId">The item ID to look for</param>
        /// <param name="lieferant">The ID of the limiting supplier</param>
        /// <returns>The corresponding item</returns>
        IEnumerable<ILieferArtikel> GetLieferArtikelByArtikelId(int artikelId, int? lieferant = null);

        /// <summary>
        /// Gets a supplier-to-article correlation based on the item number.
        /// </summary>
        /// <param name="artikelNummer">The item number to look for.</param>
        /// <param name="lieferant">The ID of the limiting supplier</param>
        /// <returns>The corresponding item</returns>
        IEnumerable<ILieferArtikel> GetLieferArtikelByArtNummer(string artikelNummer, int? lieferant = null);

        /// <summary>
        /// Gets a supplier-to-article die Correlation based on the EAN
        /// </summary>
        /// <param name="ean">The EAN to look for.</param>
        /// <param name="lieferant">The ID of the limiting supplier.</param>
        /// <returns>The corresponding item</returns>
        IEnumerable<ILieferArtikel> GetLieferArtikelByEan(string ean, int? lieferant = null);

        /// <summary>
        /// Searches for the supplier-to-article correlations based on HAN.
        /// </summary>
        /// <param name="han">The HAN to be searched for.</param>
        /// <param name="hersteller">On item manufacturer</param>
        /// <param name="lieferant">The optional ID of the supplier.</param>
        /// <returns>The corresponding item</returns>
        IEnumerable<ILieferArtikel> GetLieferArtikelByHan(string han, string hersteller, int? lieferant = null);

        /// <summary>
        /// Gets the ID of the shop by its name.
        /// </summary>
        /// <param name="cName">The name of the shop.</param>
        /// <returns>The ID of the searched item.</returns>
        int GetShopId(string cName);

        /// <summary>
        /// Returns the first item that is the parent to the item identified by the specified EAN.
        /// </summary>
        /// <param name="ean">EAN of the article</param>
        /// <returns>Item which is the parent to the item of the searched EAN.</returns>
        IArtikel GetVaterArtikelByEAN(string ean);

        /// <summary>
        /// Gets the category identified by the specified name ID.
        /// </summary>
        /// <param name="name">Name of the searched category</param>
        /// <returns>The ID of the searched category.</returns>
        int MapKategorie(string name);

        /// <summary>
        /// Returns if the specified item is updateable by image sync versus the last export to supplier.
        /// </summary>
        /// <param name="articleId">Item ID of the item.</param>
        /// <returns>A Boolean containing the desired information.</returns>
        bool NoImageUpdate(int articleId);

        /// <summary>
        /// Returns if the specified item is updateable by image sync versus the last export to supplier.
        /// </summary>
        /// <param name="artikel">The specified item.</param>
        /// <returns>A Boolean containing the desired information.</returns>
        bool NoImageUpdate(IArtikel artikel);

        /// <summary>
        /// Returns all items containing the specified search pattern from item number, manufacturer number, EAN number, or item name.
        /// </summary>
        /// <param name="searchPattern">Character sequence for the search operation.</param>
        /// <returns>An enumeration query that contains all the desired items.</returns>
        IQueryable<IArtikel> SearchArtikel(string searchPattern);

        /// <summary>
        /// Sets the target quantity for the specified item.
        /// </summary>
        /// <param name="kArtikel">Item ID of the item.</param>
        /// <param name="kLieferant">Supplier ID to associate the operation with.</param>
        /// <param name="anzahl">The target stock value.</param>
        void SetLieferantLagerbestand(int kArtikel, int kLieferant, decimal anzahl);

        /// <summary>
        /// Sets the target quantity for the first supplier associated with the specified article.
        /// </summary>
        /// <param name="kArtikel">Item ID of the item.</param>
        /// <param name="anzahl">The target stock value.</param>
        void SetLieferantLagerbestand(int kArtikel, decimal anzahl);

        /// <summary>
        /// Sets the stock level for the supplier-to-item assignment identified by item number and supplier ID.
        /// </summary>
        /// <param name="kLieferant">ID of the supplier.</param>
        /// <param name="lieferArtNr">Item number of the item.</param>
        /// <param name="anzahl">The target stock value.</param>
        void SetLieferantLagerbestand(int kLieferant, string lieferArtNr, decimal anzahl);

        /// <summary>
        /// Assigns a specific property to an item.
        /// </summary>
        /// <param name="artikelId">ID of the item for which the property should be assigned.</param>
        /// <param name="merkmalId">ID of the property to assign.</param>
        /// <param name="merkmalWertId">ID of the value of the property to assign.</param>
        void SetMerkmalToArtikel(int artikelId, int merkmalId, int merkmalWertId);

        /// <summary>
        /// Assigns a specific property to an item.
        /// </summary>
        /// <param name="artikel">Item for which the property should be assigned.</param>
        /// <param name="merkmal">Property to assign.</param>
        /// <param name="merkmalWert">Value of the property to assign.</param>
        void SetMerkmalToArtikel(IArtikel artikel, IMerkmal merkmal, IMerkmalWert merkmalWert);

        /// <summary>
        /// Gets all articles considering one or more filter.
        /// </summary>
        /// <param name="filter">The filters that should be used to get the articles.</param>
        /// <returns>All articles of the applied filter.</returns>
        IEnumerable<IArtikel> GetFilteredArtikel(params Filter[] filter);

        /// <summary>
        /// Gets the number of products given using one or more filters.
        /// </summary>
        /// <param name="filter">The filters that should be used to get the number of articles.</param>
        /// <returns>The number of applied articles of the given filters.</returns>
        int FilteredArtikelCount(params Filter[] filter);

        /// <summary>
        /// Adds or updates articles to belong to one or more special offers.
        /// </summary>
        /// <param name="iaSonder">Specifies the link betwwen artikle and special offers.</param>
        /// <param name="sonderpreise">Associated specials.</param>
        void AddOrUpdateArtikelSonderPrice(IArtikelSonderpreis iaSonder, params ISonderpreis[] sonderpreise);

        /// <summary>
        /// Gets all articles with a defined attribute whose value was translated into an integer.
        /// </summary>
        /// <param name="name">Name of the attribute to be searched by.</param>
        /// <param name="value">Value of the attribute to be looked for.</param>
        /// <typeparam name="T">The type of the look up value.</typeparam>
        /// <returns>All articles of the given attribute search value.</returns>
        IEnumerable<IArtikel> GetArtikelByAttributeMapping<T>(string name, T value)
            where T : IConvertible;

        /// <summary>
        /// Gets all articles with a defined attribute whose directly mapped value can be searched for.
        /// </summary>
        /// <param name="name">Name of the attribute to be searched by.</param>
        /// <returns>All articles with a mapped attribute of the given name.</returns>
        IEnumerable<IArtikel> GetArtikelByAttributeMapping(string name);

        /// <summary>
        /// Removes all special prices for the given article.
        /// </summary>
        /// <param name="artikel">Target article</param>
        void RemoveArtikelSonderpreis(IArtikel artikel);

        /// <summary>
        /// Sets an attribute with as "Funktionsattribut" shown in the wawi.
        /// </summary>
        /// <param name="articleId">Target articleId</param>
        /// <param name="name">Attribute name</param>
        /// <param name="value">Attribute Value</param>
        void SetFunctionAttribute(int articleId, string name, string value = "1");

        /// <summary>
        /// Sets an attribute with as "Funktionsattribut" shown in the wawi.
        /// </summary>
        /// <param name="article">Target article</param>
        /// <param name="name">Attribute name</param>
        /// <param name="value">Attribute Value</param>
        void SetFunctionAttribute(IArtikel article, string name, string value = "1");

        /// <summary>
        /// Removes the specified category of type <see cref="IKategorie"/>.
        /// </summary>
        /// <param name="item">The item to remove to the system.</param>
        void RemoveKategorie(IKategorie item);

        /// <summary>
        /// Removes the specified category of type <see cref="IKategorie"/>.
        /// </summary>
        /// <param name="id">The id of the category to remove.</param>
        void RemoveKategorie(int id);

        /// <summary>
        /// Marks all linked information in JTL-Wawi as "dirty" that the shop export to the assigned shops is carried out again.
        /// </summary>
        /// <param name="artikel">The article to be marked as dirty.</param>
        /// <param name="quickSync">Use the quick sync method is shorter but not 100% operational, standard is to use the full sync.</param>
        void MarkArtikelDirtyForActiveShops(IArtikel artikel, bool quickSync = false);

        /// <summary>
        /// Marks all linked information in JTL-Wawi as "dirty" that the shop export to the assigned shops is carried out again.
        /// </summary>
        /// <param name="artikelId">The articleid to be marked as dirty.</param>
        /// <param name="quickSync">Use the quick sync method is shorter but not 100% operational, standard is to use the full sync.</param>
        void MarkArtikelDirtyForActiveShops(int artikelId, bool quickSync = false);

        /// <summary>
        /// Finds all articles witch are part of the given tax variationground
        /// </summary>
        /// <param name="eigenschaftWertKombi">Id of the article characteristics combination</param>
        /// <returns>All found articles</returns>
        IEnumerable<IArtikel> GetArtikelByVariationsKombi(int eigenschaftWertKombi);

        /// <summary>
        /// Add or new manufacturer or update an existing one.
        /// </summary>
        /// <param name="hersteller">The item to add/update to the system.</param>
        /// <returns>The id of the added item.</returns>
        int AddOrUpdateHersteller(IHersteller hersteller);

        /// <summary>
        /// Add or new manufacturer or updates an existing one.
        /// </summary>
        /// <param name="name">Manufacturer name to add if not there.</param>
        /// <returns>The id of the added item.</returns>
        int AddOrUpdateHersteller(string name);

        /// <summary>
        /// Removes the specified manufacturer of type <see cref="IHersteller"/>.
        /// </summary>
        /// <param name="hersteller">The element to be removed.</param>
        void RemoveHersteller(IHersteller hersteller);

        /// <summary>
        /// Removes the specified manufacturer of type <see cref="IHersteller"/>.
        /// </summary>
        /// <param name="id">The id of the item to remove.</param>
        void RemoveHersteller(int id);

        /// <summary>
        /// Gets a producer given the ID.
        /// </summary>
        /// <param name="id">The ID of the manufacturer to be retrieved.</param>
        /// <returns>The manufacturer found.</returns>
        IHersteller GetHerstellerById(int id);

        /// <summary>
        /// Gets the ID of a corresponding tax class.
        /// </summary>
        /// <param name="steuerklasse">Name of the searched tax class.</param>
        /// <returns>The ID of the searched tax class.</returns>
        int GetSteuerklasseId(string steuerklasse = null);

        /// <summary>
        /// Gets a corresponding tax class.
        /// </summary>
        /// <param name="steuerklasse">Name of the searched tax class.</param>
        /// <returns>The searched tax class.</returns>
        ISteuerklasse GetSteuerklasse(string steuerklasse = null);

        /// <summary>
        /// Gets the default tax rate for a given tax class.
        /// </summary>
        /// <param name="steuerklasse">Name of the tax class.</param>
        /// <param name="firma">Company.</param>
        /// <returns>The standard tax rate for the tax class.</returns>
        decimal GetDefaultSteuersatzValue(string steuerklasse = null, IFirma firma = null);

        /// <summary>
        /// Gets the default tax rate for a given tax class.
        /// </summary>
        /// <param name="steuerklasse">Name of the tax class.</param>
        /// <param name="firma">Company.</param>
        /// <returns>The standard tax rate for the tax class.</returns>
        ISteuersatz GetDefaultSteuersatz(string steuerklasse = null, IFirma firma = null);

        /// <summary>
        /// Gets the ID of the tax class for a given tax rate.
        /// </summary>
        /// <param name="tax">The tax identifier.</param>
        /// <returns>The ID of the searched tax class.</returns>
        int GetSteuerklasseId(decimal tax);

        /// <summary>
        /// Gets the tax class for a given tax rate.
        /// </summary>
        /// <param name="tax">The tax identifier.</param>
        /// <returns>The searched tax class.</returns>
        ISteuerklasse GetSteuerklasse(decimal tax);

        /// <summary>
        /// Gets the ID of a corresponding tax class group while generating the group if not found.
        /// </summary>
        /// <param name="warengruppe">Name of the searched tax class group.</param>
        /// <returns>The ID of the searched tax class group.</returns>
        int EnsureWarengruppe(string warengruppe);

        /// <summary>
        /// Begins a price session to bulk price changes.
        /// </summary>
        /// <param name="articleId">The target article.</param>
        /// <param name="clear">Removes beforehand all prices and customer group prices for the given article, default is <see langword="true"/>.</param>
        /// <returns>A price session.</returns>
        IBulkPriceSession BeginBulkPriceSession(int articleId, bool clear = true);

        /// <summary>
        /// Adds/Updates the net price to a customer group (totallly 5 context prices).
        /// </summary>
        /// <param name="articleId">The id of the article.</param>
        /// <param name="shopName">The name of the shop price (default by empty string).</param>
        /// <param name="customerGroup">The name of the customer group (Normalpreis as entry means it is a default price).</param>
        /// <param name="netPrice">The net price for the given customer group.</param>
        void AddCustomerGroupPrice(int articleId, string shopName, string customerGroup, decimal? netPrice);

        /// <summary>
        /// Adds/Updates the subtract percent price to a customer group (totallly 5 context prices).
        /// </summary>
        /// <param name="articleId">The id of the article.</param>
        /// <param name="shopName">The name of the shop price (default by empty string).</param>
        /// <param name="customerGroup">The name of the customer group (Normalpreis as entry means it is a default price).</param>
        /// <param name="percent">The percentage of subtration was asked [1-100].</param>
        void AddCustomerGroupPercentagePrice(int articleId, string shopName, string customerGroup, decimal? percent);

        /// <summary>
        /// Gets the bom article components from originally given article.
        /// </summary>
        /// <param name="article">The given article</param>
        /// <returns>Articles of the connected bill of material with quantity in <see cref="KeyValuePair{TKey, TValue}"/></returns>
        IEnumerable<KeyValuePair<IArtikel, decimal>> GetBomArticleComponents(IArtikel article);

        /// <summary>
        /// Gets the bom article components from originally given article.
        /// </summary>
        /// <param name="articleId">The id of given article</param>
        /// <returns>Articles of the connected bill of material with quantity in <see cref="KeyValuePair{TKey, TValue}"/></returns>
        IEnumerable<KeyValuePair<IArtikel, decimal>> GetBomArticleComponents(int articleId);

        /// <summary>
        /// Gets the bom article components from originally given article by number.
        /// </summary>
        /// <param name="articleNumber">The number of given article</param>
        /// <returns>Articles of the connected bill of material with quantity in <see cref="KeyValuePair{TKey, TValue}"/></returns>
        IEnumerable<KeyValuePair<IArtikel, decimal>> GetBomArticleComponents(string articleNumber);

        /// <summary>
        /// Gets all connected bill of materials articles with quantity of the given article.
        /// </summary>
        /// <param name="article">The given article</param>
        /// <returns>All connected bill of materials articles of the given article</returns>
        IBomArticleContext GetBomArticleContext(IArtikel article);

        /// <summary>
        /// Gets all connected bill of materials articles with quantity of the given article.
        /// </summary>
        /// <param name="articleId">The id of the given article</param>
        /// <returns>All connected bill of materials articles of the given article</returns>
        IBomArticleContext GetBomArticleContext(int articleId);

        /// <summary>
        /// Gets all connected bill of materials articles with quantity of the given article.
        /// </summary>
        /// <param name="articleNumber">The number of the given article</param>
        /// <returns>All connected bill of materials articles of the given article</returns>
        IBomArticleContext GetBomArticleContext(string articleNumber);


        /// <summary>
        /// Gets the father article by the given article number.
        /// </summary>
        /// <param name="articleNumber">The number of the article</param>
        /// <returns>The father article of the given article, related to the given article number</returns>
        IArtikel GetFatherArticleByArticleNumber(string articleNumber);

        /// <summary>
        /// Gets the father article by the given GTIN.
        /// </summary>
        /// <param name="gtin">The gtin of the article</param>
        /// <returns>The father article of the given article, related to the given gtin</returns>
        IArtikel GetFatherArticleByGtin(string gtin);

        /// <summary>
        /// Gets the father article article by the given manufacure and manufacture article number.
        /// </summary>
        /// <param name="manufacture">The manufacture of the article</param>
        /// <param name="manufactureArticleNumber">The artiche number of the article maked by the manufacture</param>
        /// <returns>The father article of the given article, related to the given manufacture and manufacturearticlenumber</returns>
        IArtikel GetFatherArticleByManufactureArticleNumber(IHersteller manufacture, string manufactureArticleNumber);

        /// <summary>
        /// Gets the father article article by the given manufacure and manufacture article number.
        /// </summary>
        /// <param name="manufactureId">The id of the manufacture of the article</param>
        /// <param name="manufactureArticleNumber">The artiche number of the article maked by the manufacture</param>
        /// <returns>The father article of the given article, related to the given manufacture and manufacturearticlenumber</returns>
        IArtikel GetFatherArticleByManufactureArticleNumber(int manufactureId, string manufactureArticleNumber);

        /// <summary>
        ///Gets the father article by the given manufacture and manufacture article number.
        /// </summary>
        /// <param name="manufactureName">The name of the manufacture of the article</param>
        /// <param name="manufactureArticleNumber">The artiche number of the article maked by the manufacture</param>
        /// <returns>The father article of the given article, related to the given manufacture and manufacturearticlenumber</returns>
        IArtikel GetFatherArticleByManufactureArticleNumber(string manufactureName, string manufactureArticleNumber);

        /// <summary>
        /// Gets the father article by the given supplier and supplier article number.
        /// </summary>
        /// <param name="supplier">The supplier of the article</param>
        /// <param name="supplierArticleNumber">The article number of the article by the supplier</param>
        /// <returns>The father article of the given article, related to the given supplier and supplierArticleNumber</returns>
        IArtikel GetFatherArticleBySupplierArticleNumber(ILieferant supplier, string supplierArticleNumber);

        /// <summary>
        /// Gets the father article by the given supplier and supplier article number.
        /// </summary>
        /// <param name="supplierNameOrNumber">The name or number of the supplier of the article</param>
        /// <param name="supplierArticleNumber">The article number of the article by the supplier</param>
        /// <returns>The father article of the given article, related to the given supplier and supplierArticleNumber</returns>
        IArtikel GetFatherArticleBySupplierArticleNumber(string supplierNameOrNumber, string supplierArticleNumber);

        /// <summary>
        /// Gets the father article by the given supplier and supplier article number.
        /// </summary>
        /// <param name="supplierId">The id of the supplier of the article</param>
        /// <param name="supplierArticleNumber">The article number of the article by the supplier</param>
        /// <returns>The father article of the given article, related to the given supplier and supplierArticleNumber</returns>
        IArtikel GetFatherArticleBySupplierArticleNumber(int supplierId, string supplierArticleNumber);


        /// <summary>
        /// Duplicates the given product and autogenerates the product number via product number generator.
        /// </summary>
        /// <param name="productId">The product id to be duplicated</param>
        /// <param name="productNumber">The product number to be used</param>
        /// <param name="productName">Method parameter not supported anymore; use <see cref="DuplicationSettings.ArticleNames"/> to determine article names.</param>
        /// <param name="useProductNameForAllLanguages">Method parameter not supported anymore; use <see cref="DuplicationSettings.UseFirstArticleNameForAllLanguages"/> to determine along other article names.</param>
        /// <param name="settings">Special settings determine a modification of the duplication progress</param>
        /// <param name="cancellationToken">Cancellation token to cancel the task.</param>
        /// <returns>The newly created product id</returns>
        [Obsolete("Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<int> DuplicateProductAsync(int productId, string productNumber, string productName = null, bool useProductNameForAllLanguages = false, DuplicationSettings settings = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Duplicates the given product with The numbergenerator dynamic object containing the following fields:
        /// <para>
        /// SKU type.
        /// </para>
        /// <para>
        /// FielSplit
        /// </para>
        /// <para>
        /// Prefix
        /// </para>
        /// <para>
        /// Suffix
        /// </para>
        /// <para>
        /// Digits
        /// </para>
        /// <para>
        /// AddYear
        /// </para>
        /// <para>            
        /// lastCount
        /// </para>
        /// <para>
        /// lastYear
        /// </para>
        /// <para>
        /// placeholders
        /// </para>
        /// </summary>
        /// <param name="productId">The product id to be duplicated</param>
        /// <param name="productName">Method parameter not supported anymore; use <see cref="DuplicationSettings.ArticleNames"/> to determine article names.</param>
        /// <param name="useProductNameForAllLanguages">Method parameter not supported anymore; use <see cref="DuplicationSettings.UseFirstArticleNameForAllLanguages"/> to determine along other article names.</param>
        /// <param name="settings">Special settings determine a modification of the duplication progress</param>
        /// <param name="cancellationToken">Cancellation token to cancel the task.</param>
        /// <param name="numberGeneratorConfig">The dynamic object to configure the number generator. Values are dependend on the jtlwawi version.</param>
        /// <returns>The newly created product id</returns>
        [Obsolete("Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<int> DuplicateProductAsync(int productId, dynamic numberGeneratorConfig, string productName = null, bool useProductNameForAllLanguages = false, DuplicationSettings settings = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Duplicates the given product and autogenerates the product number via product number generator.
        /// </summary>
        /// <param name="productId">The product id to be duplicated</param>
        /// <param name="cancellationToken">Cancellation token to cancel the task.</param>
        /// <param name="settings">Special settings determine a modification of the duplication progress</param>
        /// <returns>The newly created product id</returns>
        Task<int> DuplicateProductAsync(int productId, Func<IDuplicationSettingsBuilder, IFluentBuilder<IDuplicationSettings>> settings, CancellationToken cancellationToken = default);

        /// <summary>
        /// Duplicates the given product for the given productstate and autogenerates the product number via product number generator.
        /// Only usable for Master Products.
        /// </summary>
        /// <param name="productId">The product id to be duplicated</param>
        /// <param name="productStateId">The product derivate id to be set</param>
        /// <param name="cancellationToken">Cancellation token to cancel the task.</param>
        /// <param name="settings">Special settings determine a modification of the duplication progress</param>
        /// <returns>The newly created product id</returns>
        Task<int> DuplicateProductForProductStateAsync(int productId, int productStateId, Func<IDuplicationSettingsBuilder, IFluentBuilder<IDuplicationSettings>> settings, CancellationToken cancellationToken = default);

        Task<int> DuplicateProductAsync(int productId, IDuplicationSettings settings, CancellationToken cancellationToken = default);

        /// <summary>
        /// Sets the Article base price, its quantity and mass unit 
        /// </summary>
        /// <param name="product">The target product</param>
        /// <param name="quantity">The quantity of the product</param>
        /// <param name="massUnitId">The mass unit Id of the product, default is 1 kilogram.</param>
        /// <param name="cancellationToken">Cancellation token to cancel the task.</param>
        Task SetProductBasePriceAsync(IArtikel100000 product, decimal quantity, int massUnitId, bool showBaseQuantiy = false, decimal baseQuantity = 1, int? baseQuantityUnit = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Changes the units of measurement and converts them into the specified unit in all articles.
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>
        /// List of tupels, containing the tupel of used unit and returned object.
        /// 
        /// First tupel item are related to the new unit with the language id as key
        /// 
        /// Second tupel item are list of units that should be deleted with the language id as key</returns>
        Task<Tuple<IEinheit100000, IEinheitSprache[]>> ChangeUnitAsync(Func<IUnitSettingsBuilder, IFluentBuilder<IUnitSettings>> builder, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the current Stock for a given product id
        /// </summary>
        /// <param name="produtId">The product id to check stock value</param>
        /// <returns>The <see cref="IWarehouseStock"/> instance with current product stock amount.</returns>
        IWarehouseStock GetStock(int produtId);

        /// <summary>
        /// Gets all localized versions of products
        /// </summary>
        IQueryable<IArtikelBeschreibung100000> ProductDescriptions { get; }

        /// <summary>
        /// Gets the attributes from a given product by their field name, including the attribute customer group setting.
        /// </summary>
        /// <param name="productId">The product Id to search for</param>
        /// <param name="attributeFieldName">The fieldname of the attribute.</param>
        /// <returns>An <see cref="IEnumerable{KeyValuePair}"/> of attributes containing their co. For visible attributes
        /// the jtl db word is appended to the fieldname.</returns>
        IEnumerable<KeyValuePair<string, dynamic>> GetAttributesFromProduct(int productId, params string[] attributeFieldName);

        /// <summary>
        /// Gets the attributes from a given product by their field Id, including the attribute customer group setting.
        /// </summary>
        /// <param name="productId">The product Id to search for</param>
        /// <param name="attributeFieldId">The fieldId of the attribute.</param>
        /// <returns>An <see cref="IEnumerable{KeyValuePair}"/> of attributes containing their co. For visible attributes
        /// the jtl db word is appended to the fieldname.</returns>
        IEnumerable<KeyValuePair<string, dynamic>> GetAttributesFromProduct(int productId, params int[] attributeFieldId);

        /// <summary>
        /// Searches products matching the given pattern, with the builder callback refining the
        /// search. The result is an IQueryable, so the query runs only when it is enumerated, and
        /// it must be enumerated while this service's connection is still open.
        /// </summary>
        IQueryable<IArtikel100000> SearchProduct(string searchPattern, Action<ISearchProductBuilder> builder);
    }
}
