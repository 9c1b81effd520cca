/*
 * Declares the contracts for reaching a Wawi database and the services built on it.
 * IJtlWawiDatabaseService selects database layers by version and resolves typed services from a
 * connection string, a context object or an open IDbConnection. IMainService, IOrderService and
 * IProductAssetsService each extend IBaseService, so each of them satisfies the GetElement<T>
 * constraint. Order editing runs through IOrderManagementContext, which
 * IOrderService.CreateOrderManagementContext returns from a settings builder callback. Members
 * marked Obsolete with the error flag fail to compile when called, which leaves the builder-based
 * and async members as the usable path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Services;
using Torlenex.WawiConnection.Services.Operations.Response;
using Torlenex.Utils.Versioning;

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Entry point that resolves services against a database. It extends Catel's IService. The
    /// three GetElement overloads differ only in where the connection comes from, and the
    /// IBaseService constraint limits T to service contracts such as the ones declared below.
    /// </summary>
    public interface IJtlWawiDatabaseService : IService
    {
        VersionRange SoftProviderRange { get; }
        VersionRange HardProviderRange { get; }
        /// <summary>
        /// Settable on the interface itself, so any holder of the service can switch validation
        /// errors between throwing and not throwing at runtime. Every later caller that shares the
        /// same instance sees the new value.
        /// </summary>
        bool ThrowExceptionOnValidationError { get; set; }

        /// <summary>
        /// VersionFrom and VersionTo are single XSemVersion bounds, while SoftProviderRange and
        /// HardProviderRange above are VersionRange objects; the contract ties none of them to
        /// LayersForVersion.
        /// </summary>
        XSemVersion VersionFrom { get; }
        XSemVersion VersionTo { get; }

        IEnumerable<IDbLayer> Layers { get; }
        /// <summary>
        /// Settable. The contract does not require the assigned layer to be one of those returned
        /// by Layers or LayersForVersion.
        /// </summary>
        IDbLayer DefaultDbLayer { get; set; }
        IDbProviderConfiguration ProviderConfiguration { get; }

        /// <summary>
        /// Returns a sequence rather than one layer, so a version can match zero, one or several
        /// layers, and callers must handle an empty result.
        /// </summary>
        IEnumerable<IDbLayer> LayersForVersion(XSemVersion version);

        T GetElement<T>(string connString) where T : IBaseService;
        /// <summary>
        /// Accepts an untyped object as the context, so the compiler checks nothing about the
        /// argument; any mismatch can only surface at runtime inside the implementation.
        /// </summary>
        T GetElement<T>(object ctx) where T : IBaseService;
        T GetElement<T>(IDbConnection conn) where T : IBaseService;

        /// <summary>
        /// Three overloads describe the remote side as a raw string, as a WCF EndpointAddress or as
        /// a WawiInstallation, so a caller holding any of these needs no conversion first.
        /// </summary>
        IWawiStartService GetPossibleStartService(string connectionString, string remoteAddress);

        IWawiStartService GetPossibleStartService(string connectionString, EndpointAddress remoteAddress);

        IWawiStartService GetPossibleStartService(string connectionString, WawiInstallation installation);

        /// <summary>
        /// Looks up one IMandant by its int id on the given connection, the same type that
        /// IMainService exposes as Tenants.
        /// </summary>
        IMandant GetTenant(string connectionString, int tenantId);
        
        /// <summary>
        /// The installation overload and the one below share the string remote address parameter;
        /// the one below drops the WawiInstallation argument.
        /// </summary>
        IWawiConnectService GetPossibleConnectorService(string connectionString, WawiInstallation installation,string remoteAdress);
        
        IWawiConnectService GetPossibleConnectorService(string connectionString, string remoteAdress);
    }

    /// <summary>
    /// WaWi Service für alle Module außerhalb des Barcode Shops nutzen.
    /// </summary>
    public interface IMainService : IBaseService, ISupportFeatures<IBaseService>
    {
        // Benutzer
        IEnumerable<IBenutzer> Benutzer { get; }

        //Hintergrunddienst
        IHintergrunddienst Hintergrunddienst { get; }

        /// <summary>
        /// These collections are typed as IEnumerable, so LINQ calls on them bind to Enumerable and
        /// their predicates run in memory after enumeration. The IQueryable members in this file
        /// (NumberCicles, OrderComments, the position queries) let a provider translate filters
        /// instead.
        /// </summary>
        IEnumerable<ILand> Laender { get; }
        IEnumerable<IMandant> Tenants { get; }
        IEnumerable<IFirma> Companys { get; }
        IEnumerable<IPlattform> Platforms { get; }
        IEnumerable<IRecht> Rechte { get; }

        /// <summary>
        /// Plain int ids, which fit the HasRight overloads that take an int right id without
        /// loading an IRecht first.
        /// </summary>
        int QuareZoMainRechtId { get; }
        int QuareZoPluginSettingRechtId { get; }
        int QuareZoErweiterungenRechtId { get; }

        IEnumerable<IRechtBenutzerGruppe> UserGroupes { get; }

        /// <summary>
        /// Ausführung vefügbarer, allgemeingültiger WaWi SQL Scripte.
        /// </summary>
        bool ExecuteScripts(params string[] scripts);

        /// <summary>
        /// Triggerupdate
        /// </summary>
        bool RenewTrigger(QuareZoTrigger trigger);

        /// <summary>
        /// Triggerentfernung
        /// </summary>
        bool RemoveTrigger(QuareZoTrigger trigger);

        IFirma GetFirmaById(int id);

        IBenutzer Login(string logOnName, string password);

        /// <summary>
        /// Takes the Guid isalt together with the plain password and returns the result as a
        /// string.
        /// </summary>
        string GenerateEncyrptedPassword(Guid isalt, string password);

        /// <summary>
        /// The two SetPassword overloads identify the user either by IBenutzer or by user name.
        /// Both return a string, while SetRawPassword returns nothing.
        /// </summary>
        string SetPassword(IBenutzer user, string newPassword);
        string SetPassword(string userName, string newPassword);
        void SetRawPassword(string userName, string rawPassword);

        /// <summary>
        /// Four overloads cover every pairing of user (IBenutzer or int id) with right (IRecht or
        /// int id), so callers never have to load an object just to check a right.
        /// </summary>
        bool HasRight(IBenutzer user, IRecht recht);
        bool HasRight(IBenutzer user, int recht);
        bool HasRight(int benutzerId, IRecht recht);
        bool HasRight(int benutzerId, int rechtId);

        void InitializeRechte(IRecht recht);

        #region AddOrUpdateUserInMandant

        /// <summary>
        /// Twelve overloads: the user is given as IBenutzer or int, the tenant as IMandant or int,
        /// and the company as IFirma, as int or left out (2 × 2 × 3 = 12). For example,
        /// AddUserToTenant(5, 2) uses the int/int form with no company.
        /// </summary>
        void AddUserToTenant(IBenutzer user, IMandant tenant, IFirma firma);
        void AddUserToTenant(IBenutzer user, IMandant tenant, int firmaId);
        void AddUserToTenant(IBenutzer user, IMandant tenant);
        void AddUserToTenant(IBenutzer user, int tenantId, IFirma firma);
        void AddUserToTenant(IBenutzer user, int tenantId, int firmaId);
        void AddUserToTenant(IBenutzer user, int tenantId);

        void AddUserToTenant(int userId, int tenantId, IFirma firma);
        void AddUserToTenant(int userId, int tenantId, int firmaId);
        void AddUserToTenant(int userId, int tenantId);
        void AddUserToTenant(int userId, IMandant tenant, IFirma firma);
        void AddUserToTenant(int userId, IMandant tenant, int firmaId);
        void AddUserToTenant(int userId, IMandant tenant);

        #endregion AddOrUpdateUserInMandant

        /// <summary>
        /// Removes tenant links by user id or by IBenutzer, mirroring the user forms of
        /// AddUserToTenant.
        /// </summary>
        void ClearTenants(int userId);
        void ClearTenants(IBenutzer user);

        #region AddOrUpdateUserInWawi

        /// <summary>
        /// Takes the login first and then six contact strings, and returns the resulting IBenutzer.
        /// The second overload accepts a whole IBenutzer instead.
        /// </summary>
        IBenutzer AddOrUpdateUser(string login, string name, string phonenumber, string email, string department, string fax, string mobil);

        IBenutzer AddOrUpdateUser(IBenutzer user);

        #endregion AddOrUpdateUserInWawi

        /// <summary>
        /// ClearUserGroups, AddUserToUserGroup and GetGroups come in id and object forms, in the
        /// same pattern as the tenant methods above.
        /// </summary>
        void ClearUserGroups(int userId);
        void ClearUserGroups(IBenutzer user);
        void AddUserToUserGroup(int userId, int userGroupId);
        void AddUserToUserGroup(int userId, IRechtBenutzerGruppe userGroup);

        void AddUserToUserGroup(IBenutzer user, IRechtBenutzerGruppe userGroup);
        void AddUserToUserGroup(IBenutzer user, int userGroupId);
        IEnumerable<IRechtBenutzerGruppe> GetGroups(IBenutzer user);
        IEnumerable<IMandant> GetTenants(IBenutzer user);
        IEnumerable<IRecht> GetRights(IBenutzer user);

        IEnumerable<IShop> Shops { get;  }

        void AddOrUpdateShop(IShop shop);

        /// <summary>
        /// The three Refresh methods share one shape: a shop id, an int array of allowed ids and
        /// one default id. For example, languages {1, 2} with defaultLanguage 1.
        /// </summary>
        void RefreshShopLanguages(int shopId, int[] languages, int defaultLanguage);

        void RefreshShopCustomerGroups(int shopId, int[] customerGroups, int defaultCustomerGroup);

        void RefreshShopCurrencies(int shopId, int[] currencies, int defaultCurrency);

        /// <summary>
        /// Only the name and the root category are required. Each array and its default are
        /// optional, with null when omitted, and the defaults are nullable ints.
        /// </summary>
        IShop CreateShop(string name, int rootCategory, int[] languages = null, int? defaultLanguage = null, int[] currencies = null, int? defaultCurrency = null, int[] customerGroups = null, int? defaultCustomerGroup = null);

        IEnumerable<Modell.Ebay.IUser> EbayUsers { get;  }

        IEnumerable<Modell.Amazon.IAmazonUser> AmazonUsers { get;  }


        /// <summary>
        /// Returns a plain Task with no result. The name defaults to null, inet defaults to false,
        /// and the call can be cancelled through the token.
        /// </summary>
        Task ValidatePlatformExistsAsync(int identity, string ident, string name = null, bool inet = false, System.Threading.CancellationToken cancellationToken = default);

    }

    /// <summary>
    /// Extends IMainService, so an IMainServiceV2 instance also serves every IMainService member.
    /// </summary>
    public interface IMainServiceV2 : IMainService
    {
        /// <summary>
        /// IQueryable, so Where and Select on it stay composable before anything is enumerated.
        /// </summary>
        IQueryable<INumberCicle> NumberCicles { get; }

        void AddOrUpdateNumberCicle(INumberCicle numberCicle);

        void RemoveNumberCicle(INumberCicle numberCicle);

        /// <summary>
        /// Async and cancellable, and takes a whole IPlattform, unlike ValidatePlatformExistsAsync,
        /// which takes separate identity values.
        /// </summary>
        Task EnsurePlattformAsync(IPlattform plattform, System.Threading.CancellationToken cancellationToken = default);

    }

    /// <summary>
    /// A distinct type from the INumberCicle used by IMainServiceV2. It exposes only two read-only
    /// names.
    /// </summary>
    public interface INumberCycle
    {
        string Name { get; }
        string LocalizedName { get; }
    }

    /// <summary>
    /// Extends IEntityContext and works on a single order at a time: Order is one IBestellung, and
    /// the setters below change that order's customer, addresses, shipment, payment, positions and
    /// release state.
    /// </summary>
    public interface IOrderManagementContext : IEntityContext
    {
        /// <summary>
        /// OrderNumber and ExternalOrderNumber are both settable and are separate strings, so
        /// changing one does not touch the other.
        /// </summary>
        string OrderNumber { get; set; }

        IBestellung Order { get; }
        IEnumerable<IBestellPos> OrderPositions { get; }

        /// <summary>
        /// A read-only collection of Domain.IPosition, separate from the IBestellPos sequence above
        /// it.
        /// </summary>
        IReadOnlyCollection<Domain.IPosition> OrderPositionsWithReference { get; }

        string ExternalOrderNumber { get; set; }

        /// <summary>
        /// Attribute values are strings here. The generic GetAttribute and SetAttribute below
        /// convert struct values through IConvertible, optionally with an IFormatProvider.
        /// </summary>
        IEnumerable<KeyValuePair<string, string>> OrderAttributes { get; }

        IOrderReleaseInformation CurrentOrderReleaseInformation { get; }
        /// <summary>
        /// AllOrderReleaseInformations can hold several entries, while
        /// CurrentOrderReleaseInformation holds only one of them.
        /// </summary>
        IEnumerable<IOrderReleaseInformation> AllOrderReleaseInformations {  get; }

        bool StoreProductNameLocalized { get; set; }
        bool AutoSortShipmentToEnd { get; set; }

        IEnumerable<ILieferscheinPos> DeliveredPositions { get; }
        IEnumerable<IVersand> ShipmentPackages { get; }

        /// <summary>
        /// Read-only from outside; SetReadOnly changes it, and calling SetReadOnly with no argument
        /// passes true.
        /// </summary>
        bool IsReadOnly { get; }

        IInvoiceContext GetInvoice();

        void SetInvoiceAddressFromCustomer();
        /// <summary>
        /// The parameter defaults to false, so calling AllowOwnInvoice() with no argument passes
        /// false rather than enabling the option.
        /// </summary>
        void AllowOwnInvoice(bool allowOwnInvoice = false);

        /// <summary>
        /// Sixteen positional string parameters, all of the same type, so swapped arguments still
        /// compile. Named arguments make calls much easier to check.
        /// </summary>
        void SetInvoiceAddress(string salutation, string title, string company, string companyExtension, string givenName, string surName, string street,
          string addressExtension, string zipCode, string city, string state, string countryFullOrIso, string phoneNumber, string faxNumber, string mobileNumber, string mailAddress);

        void SetInvoiceAddress(IBaseAdresse invoiceAddress);

        /// <summary>
        /// Same sixteen strings as SetInvoiceAddress, plus safeDeliveryAddress, which defaults to
        /// false.
        /// </summary>
        void SetDeliveryAddress(string salutation, string title, string company, string companyExtension, string givenName, string surName, string street,
          string addressExtension, string zipCode, string city, string state, string countryFullOrIso, string phoneNumber, string faxNumber, string mobileNumber,
          string mailAddress, bool safeDeliveryAddress = false);

        /// <summary>
        /// The delivery address can be given by id, as an ILieferadresse, as an IBaseAdresse, or
        /// copied with SetDeliveryAddressAsInvoiceAddress. The object forms also take
        /// safeDeliveryAddress.
        /// </summary>
        void SetDeliveryAddress(int deliveryAddressId);

        void SetDeliveryAddress(ILieferadresse deliveryAddress, bool safeDeliveryAddress = false);

        void SetDeliveryAddress(IBaseAdresse deliveryAddress, bool safeDeliveryAddress = false);

        void SetDeliveryAddressAsInvoiceAddress();

        /// <summary>
        /// SetCustomer finds the customer by int id, by customer number or as an IKunde. The
        /// address overload below also returns an IKunde.
        /// </summary>
        void SetCustomer(int customerId);

        void SetCustomer(string customerNumber);

        void SetCustomer(IKunde customer);

        /// <summary>
        /// Same sixteen address strings as above, plus an optional customerNumber that defaults to
        /// null. It is the only SetCustomer overload that returns the customer.
        /// </summary>
        IKunde SetCustomer(string salutation, string title, string company, string companyExtension, string givenName, string surName, string street,
          string addressExtension, string zipCode, string city, string state, string countryFullOrIso, string phoneNumber, string faxNumber, string mobileNumber,
          string mailAddress, string customerNumber = null);

        /// <summary>
        /// Returns an int. The price, tax and discount values are all nullable and default to null,
        /// so SetShipment(3) passes only the shipment id.
        /// </summary>
        int SetShipment(int shipmentId, decimal? salesPriceGross = null, decimal? tax = null, decimal? discount = null);

        int SetShipment(IShipmentType shipment, decimal? salesPriceGross = null, decimal? tax = null, decimal? discount = null);

        /// <summary>
        /// Setzen der Zahlungsart für den Auftrag. Diese Methode muss aufgerufen werden, nachdem die
        /// Rechnungsadresse, falls Zahlungsart ein Lastschrift (ein Bankrelevantes Feld hat), im Auftrag
        /// festgelegt wurde.
        /// </summary>
        void SetPaymentMethod(int paymentId);
        void SetPaymentMethod(IZahlungsArt payment);

        /// <summary>
        /// The true flag on Obsolete makes any call a compile error. The attribute only keeps the
        /// member visible under the Advanced editor state.
        /// </summary>
        [Obsolete("Use `AddPositionAsync` instead. Will be removed in version 2.30.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        int AddFreePosition(string articleNumber, decimal quantity, string positionName, decimal salesPriceNet,
            decimal? tax = null, decimal? discount = null, string comment = null);

        /// <summary>
        /// The three AddArticlePosition overloads identify the article by int id, by article number
        /// or by IArtikel; all are compile errors to call, just like AddFreePosition.
        /// </summary>
        [Obsolete("Use `AddPositionAsync` instead. Will be removed in version 2.30.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        int AddArticlePosition(int articleId, decimal quantity, string positionName = null, decimal? salesPriceNet = null, decimal? tax = null,
            decimal? discount = null, string comment = null);

        [Obsolete("Use `AddPositionAsync` instead. Will be removed in version 2.30.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        int AddArticlePosition(string articleNumber, decimal quantity, string positionName = null, decimal? salesPriceNet = null,
            decimal? tax = null, decimal? discount = null, string comment = null);

        [Obsolete("Use `AddPositionAsync` instead. Will be removed in version 2.30.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        int AddArticlePosition(IArtikel article, decimal quantity, string positionName = null, decimal? salesPriceNet = null,
            decimal? tax = null, decimal? discount = null, string comment = null);

        /// <summary>
        /// The callback receives an IOrderManagementPositionBuilderStart and must return the
        /// configured IFluentBuilder of position settings. The task yields an IOrderBomHelper for
        /// the new position.
        /// </summary>
        Task<Domain.IOrderBomHelper> AddPositionAsync(Func<Settings.Builder.IOrderManagementPositionBuilderStart,
            Settings.Builder.IFluentBuilder<Settings.IOrderManagementPositionSettings>> builderCallback,
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// resetPosition defaults to false. The position is identified by an IPositionReference,
        /// such as one returned by GetPositionAsync.
        /// </summary>
        Task ChangePositionToProductAsync(Domain.IPositionReference position, int productId, bool resetPosition = false,
            System.Threading.CancellationToken cancellationToken = default);

        Task ChangePositionToFreeAsync(Domain.IPositionReference position,
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes an existing IPositionReference and yields the same IOrderBomHelper type that
        /// AddPositionAsync returns.
        /// </summary>
        Task<Domain.IOrderBomHelper> GetPositionForBomAsync(Domain.IPositionReference position,
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// positionData is an untyped object, so the compiler checks nothing; what it accepts is
        /// decided at runtime.
        /// </summary>
        Task<Domain.IPositionReference> GetPositionAsync(object positionData,
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Setzen des Nutzers und Firma, die den Auftrag verwaltet (editiert).
        /// </summary>
        void SetUserAndCompany(int userId, int firmaId);

        /// <summary>
        /// Setzen des Nutzers und Firma, die den Auftrag verwaltet (editiert).
        /// </summary>
        void SetUserAndCompany(IBenutzer user, IFirma company);

        /// <summary>
        /// Setzen der Sprache des Auftrags.
        /// </summary>
        void SetLanguage(int langId);

        /// <summary>
        /// Setzen der Kundenloge.
        /// </summary>
        void SetPlatform(int platformId);

        /// <summary>
        /// Setzen des Kundenlogos.
        /// </summary>
        void SetPlatform(string platformIdentity);

        /// <summary>
        /// Setzen des Kundenlogos.
        /// </summary>
        void SetPlatform(IPlattform platform);

        /// <summary>
        /// Setzen der Sprache des Auftrags.
        /// </summary>
        void SetLanguage(string langIso);

        /// <summary>
        /// Setzen der Sprache des Auftrags.
        /// </summary>
        void SetLanguage(ISpracheUsed lang);

        /// <summary>
        /// Existiert ein Auftragsattribut `<paramref name="key"/>`
        /// </summary>
        bool ExistAttribute(string key);

        /// <summary>
        /// Entfernt ein Auftragsattribut `<paramref name="key"/>`
        /// </summary>
        bool RemoveAttribute(string key);

        /// <summary>
        /// Setzt ein Auftagsattribut von `<paramref name="key"/>` mit `<paramref name="value"/>`.
        /// </summary>
        void SetAttribute(string key, string value);

        /// <summary>
        /// Holt das Auftagsattribut `<paramref name="name"/>`.
        /// </summary>
        string GetAttribute(string name);


        /// <summary>
        /// Setzen der relativen oder absoluten Rabatt für den Auftrag.
        /// </summary>
        /// <param name="discount">
        /// Wert von 0 bis 1, wird nicht gezählt für relativen Rabatt -
        /// Wert > 1 für absoluten Rabatt.
        /// </param>
        void SetDiscount(decimal discount);

        /// <summary>
        /// Setzen der Zahlungsfrist für den Auftrag.
        /// </summary>
        void SetTimeForPayment(int daysForPayment);

        /// <summary>
        /// The struct and IConvertible constraints allow types such as int, decimal, DateTime or
        /// enums. The nullable return type lets the result be null. The provider defaults to null,
        /// for example GetAttribute&lt;decimal&gt;("x", CultureInfo.InvariantCulture).
        /// </summary>
        T? GetAttribute<T>(string name, IFormatProvider provider = null) where T:struct,IConvertible;

        /// <summary>
        /// Because value is typed as T?, passing null is allowed by the signature.
        /// </summary>
        void SetAttribute<T>(string key, T? value, IFormatProvider provider = null) where T:struct,IConvertible;

        #region JTL Wawi Wms v2.x Shipment

        /// <summary>
        /// Unlike the IOrderService overload, it takes no order id and carries no Obsolete mark.
        /// All three booleans default to false.
        /// </summary>
        IOrderReleaseInformation SetWmsOrderRelease(int userId, bool partDeliveryAllowed = false, bool prePickingEnabled = false, bool wmsDeliveryLocked = false);
        /// <summary>
        /// Replaces the three booleans with a builder callback that returns the configured
        /// warehouse release settings.
        /// </summary>
        Task<IOrderReleaseInformation> SetWmsOrderReleaseAsync(int userId, Func<Settings.Builder.IWarehouseOrderReleaseSettingsBuilder,
            Settings.Builder.IFluentBuilder<Settings.IWarehouseOrderReleaseSettings>> settingsCallback, System.Threading.CancellationToken cancellationToken = default);

        #endregion JTL Wawi Wms v2.x Shipment

        /// <summary>
        /// Setzt die Auftragssperre.
        /// </summary>
        void SetReadOnly(bool readOnly = true);

        /// <summary>
        /// Calling it with no argument passes true, the same pattern as SetReadOnly.
        /// </summary>
        void SetOrderCanceled(bool orderCanceled = true);

        /// <summary>
        /// RemovePosition and UndoRemovePosition both return bool and come in int id and
        /// IPositionReference forms. Each undo overload matches the remove overload with the same
        /// argument type.
        /// </summary>
        bool RemovePosition(int orderPosId);

        bool UndoRemovePosition(int orderPosId);

        bool RemovePosition(Domain.IPositionReference orderPosId);

        bool UndoRemovePosition(Domain.IPositionReference orderPosId);

        /// <summary>
        /// Setzt das Modul, das den Auftrag erstellt hat.
		/// Maximal 25 Zeichen + '.'
        /// </summary>
        void SetModuleId(string moduleId);

        /// <summary>
        /// Setzt die Farbe des Auftrags in der WAWI-Übersicht.
		/// Wertebereich: -1...19; (-1 = keine Farbe; 0 = Rot; 1 = Gelb; 2 = Grün;...)
        /// </summary>
        void SetColor(int? colorValue);
    }

    /// <summary>
    /// Gives read and write access to orders, credit notes, delivery slips, invoices, addresses and
    /// packets. It also creates the IOrderManagementContext used for editing a single order.
    /// </summary>
    public interface IOrderService : IBaseService, ISupportFeatures<IBaseService>
    {
        IEnumerable<IBestellung> Bestellungen { get; }
        IEnumerable<IBestellPos> BestellPositionen { get; }
        IEnumerable<IGutschrift> Gutschriften { get; }
        IEnumerable<ILieferschein> Lieferscheine { get; }
        IEnumerable<ILieferscheinPos> LieferscheinPositionen { get; }
        IEnumerable<IRechnung> Rechnungen { get; }
        /// <summary>
        /// Zahlungsarten and PaymentMethods have the same element type, IZahlungsArt; the contract
        /// states no difference between them.
        /// </summary>
        IEnumerable<IZahlungsArt> Zahlungsarten { get; }
        IEnumerable<ILieferadresse> DeliveryAddresses { get; }
        IEnumerable<IRechnungsAdresse> InvoiceAddresses { get; }
        IEnumerable<IZahlungsArt> PaymentMethods { get; }
        IEnumerable<IShipmentType> ShipmentMethods { get; }
        /// <summary>
        /// The only IQueryable collection here, so comment filters can be composed before
        /// enumeration, unlike the IEnumerable members above.
        /// </summary>
        IQueryable<IOrderComment> OrderComments { get; }

        int AddOrUpdateBestellPos(IBestellPos position);

        /// <summary>
        /// The array overload returns an int array instead of a single int.
        /// </summary>
        int[] AddOrUpdateBestellPos(IBestellPos[] positionen);

        int AddOrUpdateGutschriftPos(IGutschriftPos position);

        int[] AddOrUpdateGutschriftPos(IGutschriftPos[] positionen);

        IEnumerable<IBestellung> GetBestellungenWithArtikel(IArtikel artikel);

        IEnumerable<IBestellPos> GetBestellPos(int bestellNummer);

        IBestellung GetBestellung(int bestellId);

        IEnumerable<IBestellung> GetBestellungenByFirma(int firmenId);

        /// <summary>
        /// Holen aller Bestellungen die zu einem bestimmten Quartal bestellt wurden
        /// </summary>
        IEnumerable<IBestellung> GetBestellungenInQuartal(int firmenId, int year, int quartal);

        IGutschrift GetGutschrift(int gutschriftId);

        IEnumerable<IGutschrift> GetGutschriftenByFirma(int firmenId);

        IRechnung GetRechnung(int rechnugnsId);

        IEnumerable<IRechnung> GetRechnungenByFirmen(int firmenId);

        /// <summary>
        /// With params, callers can list article numbers inline. Calling with none passes an empty
        /// array, while an explicit null passes null.
        /// </summary>
        IEnumerable<IGutschriftPos> GetPosInGutschriftenWithOutArtNR(NPosType type,
            params string[] includedArtNos);

        IEnumerable<IBestellPos> GetPosWithOutArtNR(NPosType type, params string[] includedArtNos);

        IEnumerable<IGutschriftPos> GetVersandPosInGutschriftenWithOutArtNR(params string[] includedArtNos);

        IEnumerable<IBestellPos> GetVersandPosWithOutArtNR(params string[] includedArtNos);

        /// <summary>
        /// Import eines Shopauftrags
        /// </summary>
        /// <param name="xmlFile"></param>
        /// <param name="platform"></param>
        /// <param name="createRechnung"></param>
        /// <returns>id von dem importierten Auftrag</returns>
        int ImportAuftrag(string xmlFile, short platform, bool createRechnung);

        ///<summary>
        /// Import eines Shop Gutschrift
        /// </summary>
        /// <param name="xmlFile"></param>
        /// <param name="platform"></param>
        /// <returns>id von der importierten Gutschrift</returns>
        int ImportGutschrift(string xmlFile, short platform);

        /// <summary>
        /// Error-flagged Obsolete: every GenerateOrder and ChangeOrder overload fails to compile
        /// when called. CreateOrderManagementContext is left as the way to obtain a context.
        /// </summary>
        [Obsolete("Use `CreateOrderManagementContext` instead. Will be removed in version 2.30.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        IOrderManagementContext GenerateOrder();

        [Obsolete("Use `CreateOrderManagementContext` instead. Will be removed in version 2.30.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        IOrderManagementContext GenerateOrder(object numberGeneratorConfig);

        /// <summary>
        /// The isolation level defaults to RepeatableRead.
        /// </summary>
        [Obsolete("Use `CreateOrderManagementContext` instead. Will be removed in version 2.30.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        IOrderManagementContext ChangeOrder(int orderId, IsolationLevel isolationLevel = IsolationLevel.RepeatableRead);

        [Obsolete("Use `CreateOrderManagementContext` instead. Will be removed in version 2.30.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        IOrderManagementContext ChangeOrder(IBestellung order, IsolationLevel isolationLevel = IsolationLevel.RepeatableRead);

        [Obsolete("Use `CreateOrderManagementContext` instead. Will be removed in version 2.30.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        IOrderManagementContext ChangeOrder(string orderNumber, bool externalOrderNumber = false, IsolationLevel isolationLevel = IsolationLevel.RepeatableRead);

        /// <summary>
        /// The callback starts from an IOrderManagerBuilderStart and must return the configured
        /// IFluentBuilder of IOrderManagerSettings.
        /// </summary>
        IOrderManagementContext CreateOrderManagementContext(Func<Settings.Builder.IOrderManagerBuilderStart, Settings.Builder.IFluentBuilder<Settings.IOrderManagerSettings>> settingsCallback);

        /// <summary>
        /// AddOrUpdateOffer and AddOrUpdateOrder have identical signatures. Both take an optional
        /// company that defaults to null and return an int.
        /// </summary>
        int AddOrUpdateOffer(IBestellung order, IFirma company = null);
        int AddOrUpdateOrder(IBestellung order, IFirma company = null);

        int AddOrUpdateOrderPos(IBestellPos pos);

        int AddOrUpdateDeliveryAddress(ILieferadresse deliveryAddress);
        int AddOrUpdateInvoiceAddress(IRechnungsAdresse invoiceAddress);

        int AddOrUpdateOrderComments(IOrderComment orderComment);

        int AddOrUpdatePacket(IVersand packet);

        /// <summary>
        /// The second overload below omits shipmentMethodId. sendDate is nullable in both
        /// overloads.
        /// </summary>
        IVersand AddPacket(int deliverySlipId, int shipmentMethodId, string trackingId, DateTime? sendDate,
            string hinweis, decimal gewicht);

        IVersand AddPacket(int deliverySlipId, string trackingId, DateTime? sendDate, string hinweis, decimal gewicht);

        /// <summary>
        /// GetOrderReleaseInformations returns every release entry for an order id;
        /// GetCurrentOrderReleaseInformation returns a single one.
        /// </summary>
        IEnumerable<IOrderReleaseInformation> GetOrderReleaseInformations(int orderId);
        IOrderReleaseInformation GetCurrentOrderReleaseInformation(int orderId);

        #region JTL Wawi Wms v2.x Shipment

        /// <summary>
        /// This orderId-based overload is obsolete (a warning). Use
        /// SetWmsOrderReleaseAsync, which takes its options from a settings builder instead of
        /// three booleans.
        /// </summary>
        [Obsolete("Use `SetWmsOrderReleaseAsync` instead. Will be removed in version 2.30.0.", false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        IOrderReleaseInformation SetWmsOrderRelease(int orderId, int userId, bool partDeliveryAllowed = false, bool prePickingEnabled = false, bool wmsDeliveryLocked = false);

        /// <summary>
        /// Async form that takes an orderId and configures the release through a settings builder.
        /// The synchronous overload carries the non-error Obsolete warning.
        /// </summary>
        Task<IOrderReleaseInformation> SetWmsOrderReleaseAsync(int orderId, int userId, Func<Settings.Builder.IWarehouseOrderReleaseSettingsBuilder,
            Settings.Builder.IFluentBuilder<Settings.IWarehouseOrderReleaseSettings>> settingsCallback, System.Threading.CancellationToken cancellationToken = default);

        #endregion JTL Wawi Wms v2.x Shipment

        #region JTL Wawi v2.x v1.5 OMS

        Task<Modell.OrderManagement.IOrderInformation> GetOrderInformationAsync(int orderId, System.Threading.CancellationToken cancellationToken = default);

        #endregion JTL Wawi v2.x v1.5 OMS

        /// <summary>
        /// companyId is nullable and defaults to null. The task yields an int.
        /// </summary>
        Task<int> AddOrUpdateInvoiceAsync(IRechnung invoice, int? companyId = null,
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// These two overloads differ only in their params array type, string or int. A call with
        /// no trailing arguments, such as GetAttributesFromOrderPosition(5), or with a bare null is
        /// ambiguous and does not compile.
        /// </summary>
        IEnumerable<KeyValuePair<string, object>> GetAttributesFromOrderPosition(int orderPosId, params string[] attributeFieldName);
        IEnumerable<KeyValuePair<string, object>> GetAttributesFromOrderPosition(int orderPosId, params int[] attributeFieldId);

        /// <summary>
        /// Same params string and params int pairing as GetAttributesFromOrderPosition, so it has
        /// the same ambiguity when no attribute is given. The result is IQueryable.
        /// </summary>
        IQueryable<Modell.V100000.IBestellPos100000> GetPositionsWithAttributes(int orderId, params string[] attributeNames);
        IQueryable<Modell.V100000.IBestellPos100000> GetPositionsWithAttributes(int orderId, params int[] attributeIds);

        Task<bool> IsOrderInValidationAsync(int orderId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// producers is a plain int array, not params, so it must always be passed explicitly
        /// before the attribute names or ids.
        /// </summary>
        IQueryable<Modell.V100000.IBestellPos100000> GetPositionsWithAttributesAndSupplier(int orderId, int[] producers, params string[] attributeNames);
        IQueryable<Modell.V100000.IBestellPos100000> GetPositionsWithAttributesAndSupplier(int orderId, int[] producers, params int[] attributeIds);

        /// <summary>
        /// Testung ob Rechnungen für einen Auftrag bereits existieren.
        /// </summary>
        /// <param name="orderIds">Auftragsids</param>
        /// <returns>IQueryable</returns>
        IQueryable<IRechnung> GetOrderInvoices(params int[] orderIds);

        /// <summary>
        /// Testung ob Lieferscheine für einen Auftrag bereits existieren.
        /// </summary>
        /// <param name="orderIds">Auftragsids</param>
        /// <returns>IQueryable</returns>
        IQueryable<ILieferschein> GetOrderDeliverySlips(params int[] orderIds);


        #region Async Services

        /// <summary>
        /// Attribute values come back as object in a read-only dictionary keyed by name, unlike the
        /// string values that IOrderManagementContext exposes.
        /// </summary>
        Task<IReadOnlyDictionary<string, object>> GetOrderAttributesAsync(int orderId, System.Threading.CancellationToken cancellationToken = default);
        Task RemoveOrderAttributeAsync(int orderId, string name, System.Threading.CancellationToken cancellationToken = default);
        Task SetOrderAttributeAsync(int orderId, string name, object value, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Both checks take only an order id and yield a bool, so callers can test for delivery
        /// slips or invoices without loading them.
        /// </summary>
        Task<bool> HasOrderDeliverySlipsAsync(int orderId, System.Threading.CancellationToken cancellationToken = default);
        Task<bool> HasOrderInvoicesAsync(int orderId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Bestimmt, ob der Auftrag bereits kommissioniert wurde
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<bool> HasOrderPickPosAsync(int orderId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Ermittlung über die Bezahlung freigegeben
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<bool> CheckOrderCanDeliveryByPaymentAsync(int orderId, System.Threading.CancellationToken cancellationToken = default);

        #endregion
    }

    /// <summary>
    /// Groups the product asset repositories and exposes six of them as read-only properties.
    /// </summary>
    public interface IProductAssetsService : IBaseService, ISupportFeatures<IBaseService>
    {
        Repositories.ProductAssets.IMediaServerFileRepository MediaServerFileRepository { get; }
        Repositories.ProductAssets.IMediaServerDirectoryRepository MediaServerDirectoryRepository { get; }
        Repositories.ProductAssets.IMediaFileShopRepository MediaFileShopRepository { get; }
        Repositories.ProductAssets.IMediaFileRepository MediaFileRepository { get; }
        Repositories.ProductAssets.IMediaFileLanguageRepository MediaFileLanguageRepository { get; }
        Repositories.ProductAssets.IMediaFileAttributeRepository MediaFileAttributeRepository { get; }
    }
}
