/*
 * Holds one sales order in memory, lets callers change it through setters and position builders,
 * and writes it to the database when the object is disposed. The constructor either builds a new
 * order with defaults or loads an existing one untracked, with its positions, attributes and
 * related records. Setters change private fields and set _isDirty. CheckCustomerData recomputes
 * the tax mode and language whenever the customer changes, and that mode drives the rates used for
 * new positions and shipping. Positions are PositionBomContainer trees kept in _positions and
 * _positionsToRemove. DisposeManaged fills in missing values, then saves header, addresses,
 * attributes and flattened positions in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.Threading;
using Common.Logging;
using DelegateDecompiler;
using SharedJtlWawiDb1_0;
using SharedJtlWawiDb1_0.Udt;
using Torlenex.Core.Services;
using Torlenex.JTLWawi.Domain;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Settings;
using Torlenex.JTLWawi.Settings.Builder;
using Torlenex.Utils;
using Torlenex.Utils.Value;
using Article = Torlenex.JTLWawi.JtlWawi1_0.Entities.Product;
using DeliveryAddress = Torlenex.JTLWawi.JtlWawi1_0.Entities.DeliveryAddress;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal class OrderManagementContext : OrderManagementContextBase
    {
        /// <summary>
        /// Used to open the short-lived CustomerService, OrderService, TaxService and
        /// InvoiceContext instances, and the second JtlWawiDbContext opened during the save. It is
        /// needed even when a context is injected.
        /// </summary>
        private readonly string _connectionString;

        /// <summary>
        /// Kept only for new orders. During the save it is handed to INumberCircleGenerationService
        /// when the order has no number yet. For loaded orders it stays null, so that generator
        /// branch is skipped.
        /// </summary>
        private readonly object _numberConfiguration;

        private static readonly ILog logger = LogManager.GetLogger(typeof(OrderManagementContext));

        /// <summary>
        /// Shared by loading, lookups, release writes and the final save. Orders and positions are
        /// read AsNoTracking, so edits to them reach the database only through the copy steps in
        /// DisposeManaged and AddOrUpdateAuftragPosition.
        /// </summary>
        private readonly JtlWawiDbContext _context;

        /// <summary>
        /// In-memory order. Editing its properties writes nothing by itself; DisposeManaged copies
        /// selected values onto a tracked Verkauf_Auftrag row.
        /// </summary>
        private readonly Order _order;

        /// <summary>
        /// Current attribute values by name. During the save every entry here is written, and only
        /// keys in _removedOrderAttributes that are absent here are deleted.
        /// </summary>
        private readonly IDictionary<string, string> _orderAttributes;

        /// <summary>
        /// Top-level position trees. After loading, the list is flat and BOM children sit beside
        /// their parents. The save step nests them under their parents before writing.
        /// </summary>
        private readonly IList<PositionBomContainer> _positions;

        /// <summary>
        /// Positions taken out by RemovePosition. They stay here so the Undo overloads can move
        /// them back. At save, those that already have a database id are deleted together with
        /// their components.
        /// </summary>
        private readonly IList<PositionBomContainer> _positionsToRemove = new List<PositionBomContainer>();

        /// <summary>
        /// Keys removed since loading. A key set again afterwards stays in _orderAttributes, and
        /// the save filter then skips its deletion.
        /// </summary>
        private readonly IList<string> _removedOrderAttributes = new List<string>();

        /// <summary>
        /// When true, the delivery address is also stored as a customer address during the save,
        /// through CreateCustomerAddress and AddOrUpdateCustomerAddress.
        /// </summary>
        private bool _addDeliveryAddress;

        /// <summary>
        /// Null means the invoice mode was not touched, and the stored value is kept. New orders
        /// start with true. At save the value is inverted into IstExterneRechnung, so true gives 0
        /// and false gives 1.
        /// </summary>
        private bool? _allowOwnInvoice;

        private Customer _customer;

        /// <summary>
        /// Null keeps the customer's Zahlungsziel as the payment term. A value set here is capped
        /// at save, as described there.
        /// </summary>
        private int? _daysForPayment;

        private DeliveryAddress _deliveryAddress;

        /// <summary>
        /// When set, CheckPosForStorage writes this value into the Rabatt of every position and
        /// component at save time, replacing their own discounts.
        /// </summary>
        private decimal? _discount;

        private InvoiceAddress _invoiceAddress;

        /// <summary>
        /// Set by CheckCustomerData for a customer in a non-EU country other than the company's.
        /// SetShipment then uses 0 tax for the shipping line.
        /// </summary>
        private bool _isAusland;

        private bool _isDirty;

        /// <summary>
        /// Set by CheckCustomerData for an EU customer with a VAT id in a foreign country. GetTax,
        /// GetDefaultTax and SetShipment then use 0 tax.
        /// </summary>
        private bool _isIgl;

        /// <summary>
        /// Null leaves Storno untouched at save. New orders start with false, so a new order is
        /// written as not canceled.
        /// </summary>
        private bool? _isOrderCanceled;

        /// <summary>
        /// Null keeps the loaded read-only state at save. A value set through SetReadOnly overrides
        /// it.
        /// </summary>
        private bool? _isReadOnly;

        /// <summary>
        /// Language id for names and for the saved order. Null or 0 counts as unset during the
        /// save, which then falls back to the customer's and then the standard language.
        /// </summary>
        private int? _orderLang;

        private PaymentMethod _payment;

        private EfPlatform _platform;

        private ShipmentMethod _shipment;

        /// <summary>
        /// Counter for appended slots. GetNextSort returns the current value and advances it, and
        /// callers multiply the result by 100 to leave gaps between positions.
        /// </summary>
        private int _sort;

        /// <summary>
        /// True when the caller supplied the context. The finally block of DisposeManaged then
        /// leaves it open.
        /// </summary>
        private readonly bool _contextInjected;

        private readonly System.Data.IsolationLevel _transactionLevel;

        /// <summary>
        /// Starts at 0 and is only decremented, so positions inserted with SortPosition.First get
        /// negative slots that sort above everything else.
        /// </summary>
        private int _firstSort;

        /// <summary>
        /// Name of the number circle that GetNumber uses when neither the order nor the number
        /// generator provides an order number.
        /// </summary>
        public string OrderNumberCicle { get; set; } = "Auftrag";

        #region Initialization

        /// <summary>
        /// A null context creates a private one that is disposed on save. With no order id and no
        /// order number, a new order with defaults is created. Otherwise the order is loaded
        /// untracked and OrderNotFoundException is thrown if it is missing.
        /// </summary>
        internal OrderManagementContext(IOrderManagerSettings settings, JtlWawiDbContext context, string connectionString)
        {
            // Required even with an injected context, because the helper services and the second
            // context opened during the save connect by this string.
            Argument.IsNotNullOrWhitespace(() => connectionString);
            this._context = context ?? new JtlWawiDbContext(new SqlConnectionStringBuilder(connectionString));
            this._contextInjected = context != null;

            // Isolation level for the transaction opened in DisposeManaged.
            this._transactionLevel = settings.IsolationLevel;

            // When both an id and a number are given, the id is used and the number is ignored.
            if (!settings.OrderId.HasValue && String.IsNullOrWhiteSpace(settings.OrderNumber))
            {
                /*Create new Order*/
                this._order = new Order();
                this._numberConfiguration = settings.NumberGenerationConfig;

                // Defaults for a new order: factor 1, currency EUR, no discount, no tax exemption
                // and the partial delivery state. Linked ids start at 0 and platform at 1.
                this._order.Faktor = 1M;
                this._order.Waehrung = "EUR";
                this._order.Rabatt = 0M;
                ((IBestellung)this._order).BeschreibungsArt = 0;
                this._order.DbUStFrei = NUStFrei.Ohne;
                this._order.KomplettAusgeliefert = NCompleteDeliveredType.TEILAUSGELIEFERT;
                ((IBestellung)this._order).Type = NOrderType.Order;
                this._order.Anmerkung = "";
                this._order.AdressId = 0;
                this._order.RechnungsId = 0;
                this._order.InetBestellungId = 0;
                this._order.VersandInfo = String.Empty;
                this._order.IdentCode = String.Empty;
                this._order.Inet = false;
                this._order.Erloeskonto = String.Empty;
                this._order.ShopId = 0;
                this._order.PlatformId = 1;
                // These flags are set only for new orders, so the save writes them explicitly.
                // Loaded orders leave them null and keep their stored values.
                this._allowOwnInvoice = true;
                this._isOrderCanceled = false;
                this._isReadOnly = false;
                this._positions = new List<PositionBomContainer>();
                this._orderAttributes = new Dictionary<string, string>();
            }
            else
            {
                if (settings.OrderId.HasValue)
                {
                    // SingleOrDefault throws if more than one order has the same number.
                    this._order = this._context.Orders.AsNoTracking().Where(t => t.BestellungsId == settings.OrderId.Value).SingleOrDefault();
                }
                else if (!String.IsNullOrEmpty(settings.OrderNumber))
                {
                    this._order = this._context.Orders.AsNoTracking().Where(t => t.BestellNummer == settings.OrderNumber).SingleOrDefault();
                }

                if (this._order == null)
                {
                    throw new Exceptions.OrderNotFoundException();
                }

                // Positions must be loaded before InitSorting runs, because the sort counter
                // continues from their highest Sort value.
                this._positions = FetchOrderPositions().ToList();
                this._orderAttributes = FetchOrderAttributes();
                // Stays null when no platform with the stored id exists. The save then writes
                // platform id 1.
                this._platform = this._context.EfPlatforms.SingleOrDefault(x => x.PlattformId == this._order.PlatformId);
                this._customer = this._order.Kunde;
                this._deliveryAddress = this._order.LieferAdress;
                this._payment = this._order.ZahlungsArt;
                this._shipment = this._order.ShipmentType;
                this._invoiceAddress = this._order.RechnungsAdress;
                this._orderLang = this._order.SprachId;

                // Recomputes tax mode and overrides the loaded SprachId with the customer's
                // language.
                CheckCustomerData();
            }

            this._connectionString = connectionString;

            // Captured once. Later calls to SetReadOnly change only what the save writes, not this
            // property.
            this.IsReadOnly = this._order.IstReadOnly.GetValueOrDefault();

            // Runs after positions are known. A new order has none, so the counter starts at 0.
            InitSorting();

            // Reset last because the constructor's own setup must not count as a change. Without
            // it an unmodified order would be saved on dispose.
            this._isDirty = false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// A non-blank number set here is copied to AuftragsNr and stops both number generation
        /// paths at save.
        /// </summary>
        public override String OrderNumber
        {
            get
            {
                return this._order.BestellNummer;
            }
            set
            {
                this._isDirty = true;
                this._order.BestellNummer = value;
            }
        }

        public override IBestellung Order => this._order;

        /// <summary>
        /// Returns a snapshot of top-level positions only. BOM components are not included, and
        /// later changes do not show up in the returned array.
        /// </summary>
        public override IEnumerable<IBestellPos> OrderPositions => this._positions.Select(x => x.Container.Position).ToArray();

        /// <summary>
        /// A snapshot list of top-level containers, wrapped read-only. Positions added or removed
        /// later are not reflected.
        /// </summary>
        public override IReadOnlyCollection<IPosition> OrderPositionsWithReference => this._positions.Select(x => x.Container).ToList().AsReadOnly();


        public override string ExternalOrderNumber
        {
            get
            {
                return this._order.ExternalOrderNumber;
            }
            set
            {
                this._isDirty = true;
                this._order.ExternalOrderNumber = value;
            }
        }

        /// <summary>
        /// ReadOnlyDictionary wraps the live dictionary, so later SetAttribute and RemoveAttribute
        /// calls show through this view.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, string>> OrderAttributes => new ReadOnlyDictionary<string, string>(this._orderAttributes);

        /// <summary>
        /// Queried from the database on each access. SingleOrDefault throws when more than one
        /// active release row exists for the order.
        /// </summary>
        public override IOrderReleaseInformation CurrentOrderReleaseInformation
        {
            get
            {
                this.CheckDisposed();
                return this._context.OrderReleaseInformations.Decompile().Where(t => t.OrderId == this._order.BestellungsId).Where(t => t.Active).SingleOrDefault();
            }
        }

        /// <summary>
        /// Returns a deferred query over _context. It has to be enumerated before a privately
        /// created context is disposed on save.
        /// </summary>
        public override IEnumerable<IOrderReleaseInformation> AllOrderReleaseInformations
        {
            get
            {
                this.CheckDisposed();
                return this._context.OrderReleaseInformations.Decompile().Where(t => t.OrderId == this.Order.BestellungsId);
            }
        }

        /// <summary>
        /// Only positions already stored in the database take part, because the join uses their
        /// saved BestellPosId. Unsaved positions never match.
        /// </summary>
        public override IEnumerable<ILieferscheinPos> DeliveredPositions
        {
            get
            {
                return from t in this._context.OrderPositions.AsNoTracking()
                       join l in this._context.DeliverySlipPositions
                       on t.BestellPosId equals l.BestellPosID
                       where t.BestellungId == this.Order.BestellungsId
                       select l;
            }
        }

        /// <summary>
        /// Packages are found through the order's delivery slips, so an order without delivery
        /// slips yields an empty sequence.
        /// </summary>
        public override IEnumerable<IVersand> ShipmentPackages
        {
            get
            {
                return from l in this._context.DeliverySlips.AsNoTracking()
                       join p in this._context.ShipmentPackages on l.LieferscheinId equals p.LieferscheinId
                       where l.BestellungId == this.Order.BestellungsId
                       select p;
            }
        }

        public override bool IsReadOnly { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Called without an argument it sets false, which the save stores as an external invoice.
        /// </summary>
        public override void AllowOwnInvoice(bool allowOwnInvoice = false)
        {
            this.CheckDisposed();
            this._allowOwnInvoice = allowOwnInvoice;
            this._isDirty = true;
        }

        /// <summary>
        /// Lookup is case-sensitive, because both dictionaries here use the default string
        /// comparer.
        /// </summary>
        public override bool ExistAttribute(String key)
        {
            Argument.IsNotNullOrEmpty(() => key);
            return this._orderAttributes.ContainsKey(key);
        }

        /// <summary>
        /// Gets the attribute value.
        /// </summary>
        /// <param name="name">The name of the attribute.</param>
        /// <returns>The value of the attribute or <c>null</c> if the value has not been specified.</returns>
        public override String GetAttribute(String name)
        {
            Argument.IsNotNullOrEmpty(() => name);

            if (this.ExistAttribute(name))
            {
                return this._orderAttributes[name];
            }

            return null;
        }

        /// <summary>
        /// Missing, blank and unconvertible values all return null, so a caller cannot tell them
        /// apart. For example, "abc" read as int gives null, and "42" gives 42.
        /// </summary>
        public override T? GetAttribute<T>(String name, IFormatProvider provider = null)
        {
            Argument.IsNotNullOrEmpty(() => name);

            var value = this.GetAttribute(name);
            if (provider == null)
            {
                // Without a provider, values are parsed with the invariant culture, matching how
                // SetAttribute<T> writes them.
                provider = CultureInfo.InvariantCulture;
            }

            if (String.IsNullOrWhiteSpace(value))
            {
                return (T?)null;
            }

            try
            {
                // Values that fail conversion are returned as null instead of throwing.
                return (T?)Convert.ChangeType(value, typeof(T), provider);
            }
            catch (Exception)
            {
                return (T?)null;
            }
        }

        /// <summary>
        /// The key is recorded only when it was present, so removing an unknown key leaves the
        /// context clean and returns false.
        /// </summary>
        public override bool RemoveAttribute(String key)
        {
            Argument.IsNotNullOrEmpty(() => key);
            if (this._orderAttributes.ContainsKey(key))
            {
                this._removedOrderAttributes.Add(key);
                this._orderAttributes.Remove(key);
                this._isDirty = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Null values are allowed and stored as an entry. Setting a key again after
        /// RemoveAttribute keeps it from being deleted at save.
        /// </summary>
        public override void SetAttribute(String key, String value)
        {
            Argument.IsNotNullOrEmpty(() => key);
            if (this.ExistAttribute(key))
            {
                this._orderAttributes[key] = value;
            }
            else
            {
                this._orderAttributes.Add(key, value);
            }

            this._isDirty = true;
        }

        /// <summary>
        /// Formats with the invariant culture unless a provider is given, so 1.5m is stored as
        /// "1.5". A null value still creates the key, with a null value.
        /// </summary>
        public override void SetAttribute<T>(String key, T? value, IFormatProvider provider = null)
        {
            Argument.IsNotNullOrEmpty(() => key);
            if (provider == null)
            {
                provider = CultureInfo.InvariantCulture;
            }

            this.SetAttribute(key, value.HasValue ? Convert.ToString(value.Value, provider) : null);
        }

        /// <summary>
        /// Only the Customer entity type is accepted. For a customer with KundeId 0,
        /// CheckCustomerData only resets both tax flags and logs an error.
        /// </summary>
        public override void SetCustomer(IKunde customer)
        {
            Argument.IsNotNull(() => customer);
            Argument.IsOfType(() => customer, typeof(Customer));

            this._customer = (Customer)customer;
            CheckCustomerData();
            this._isDirty = true;
        }

        /// <summary>
        /// Single throws when no customer has this id.
        /// </summary>
        public override void SetCustomer(int customerId)
        {
            var customer = this._context.Customers.Single(x => x.KundeId == customerId);
            this._customer = customer;
            CheckCustomerData();
            this._isDirty = true;
        }

        /// <summary>
        /// Single throws when no customer, or more than one, has this number.
        /// </summary>
        public override void SetCustomer(String customerNumber)
        {
            var customer = this._context.Customers.Single(x => x.Kundennummer == customerNumber);
            this._customer = customer;
            CheckCustomerData();
            this._isDirty = true;
        }

        /// <summary>
        /// A new customer built here has KundeId 0. CheckCustomerData therefore leaves both tax
        /// flags false and the language unchanged until the customer is stored.
        /// </summary>
        public override IKunde SetCustomer(
            String salutation,
            String title,
            String company,
            String companyExtension,
            String givenName,
            String surName,
            String street,
            String addressExtension,
            String zipCode,
            String city,
            String state,
            String countryFullOrIso,
            String phoneNumber,
            String faxNumber,
            String mobileNumber,
            String mailAddress,
            string customerNumber = null)
        {
            ILand country;

            // The country lookup is done before the customer number check, so an unknown country
            // still yields the raw input as Land on the new customer.
            using (ICustomerService service = new CustomerService(this._connectionString))
            {
                country = service.GetCountryByIsoCode(countryFullOrIso);
                if (!string.IsNullOrWhiteSpace(customerNumber))
                {
                    // A known customer number returns the stored customer and ignores all other
                    // arguments.
                    var existingCustomer = (Customer)service.Customers.FirstOrDefault(x => x.Kundennummer == customerNumber);
                    if (existingCustomer != null)
                    {
                        this._customer = existingCustomer;
                        CheckCustomerData();
                        this._isDirty = true;
                        return existingCustomer;
                    }
                }
            }

            this._customer = new Customer
            {
                Anrede = salutation,
                Titel = title,
                Firma = company,
                Zusatz = companyExtension,
                Vorname = givenName,
                Name = surName,
                Strasse = street,
                AdressZusatz = addressExtension,
                Plz = zipCode,
                Ort = city,
                Bundesland = state,
                Land = country != null ? country.Name : countryFullOrIso,
                Tel = phoneNumber,
                Fax = faxNumber,
                Mobil = mobileNumber,
                EMail = mailAddress,
                Kundennummer = customerNumber
            };
            CheckCustomerData();
            this._isDirty = true;
            return this._customer;
        }

        /// <summary>
        /// The lookup for an existing address runs only when a customer is set. Without a customer
        /// a new address is always built.
        /// </summary>
        public override void SetDeliveryAddress(
            String salutation,
            String title,
            String company,
            String companyExtension,
            String givenName,
            String surName,
            String street,
            String addressExtension,
            String zipCode,
            String city,
            String state,
            String countryFullOrIso,
            String phoneNumber,
            String faxNumber,
            String mobileNumber,
            String mailAddress,
            Boolean safeDeliveryAddress = false)
        {
            ILand country;

            using (var service = new CustomerService(this._connectionString))
            {
                country = service.GetCountryByIsoCode(countryFullOrIso);
                if (this._customer != null)
                {
                    // An existing saved delivery address with the same name, company, street,
                    // city, country and state is reused instead of creating a duplicate, and it is
                    // not added to the customer again.
                    var existingAddress = service.CustomerDeliveryAddress(this._customer.KundeId).Where(t => t.Name == surName).Where(t => t.Vorname == givenName).Where(t => t.Firma == company).Where(t => t.Zusatz == companyExtension).Where(t => t.Titel == title).Where(t => t.Strasse == street)
                        .Where(t => t.Plz == zipCode).Where(t => t.Ort == city).Where(t => t.CountryIso == ((country != null) ? country.ISO3 : countryFullOrIso)).Where(t => t.Bundesland == state)
                        .FirstOrDefault();
                    if (existingAddress != null)
                    {
                        this._deliveryAddress = (DeliveryAddress)existingAddress.CreateDeliveryAddress();
                        this._addDeliveryAddress = false;
                        this._isDirty = true;
                        return;
                    }
                }
            }

            // The new address carries KundeId 0 when no customer is set yet. The save overwrites
            // it with the customer's id before writing.
            this._deliveryAddress = new DeliveryAddress
            {
                KundeId = this._customer?.KundeId ?? 0,
                Firma = company,
                Anrede = salutation,
                AdressZusatz = addressExtension,
                Bundesland = state,
                Fax = faxNumber,
                Land = country != null ? country.Name : countryFullOrIso,
                Mail = mailAddress,
                Mobil = mobileNumber,
                Name = surName,
                Ort = city,
                Plz = zipCode,
                Strasse = street,
                Tel = phoneNumber,
                Titel = title,
                Zusatz = companyExtension,
                Vorname = givenName
            };
            // Only new addresses honour safeDeliveryAddress. A reused existing address resets the
            // flag to false above.
            this._addDeliveryAddress = safeDeliveryAddress;
            this._isDirty = true;
        }

        /// <summary>
        /// Requires a customer stored in the database. The id must belong to that customer's saved
        /// delivery addresses, otherwise DeliveryAddressNotFoundException is thrown.
        /// </summary>
        public override void SetDeliveryAddress(int deliveryAddressId)
        {
            if (this._customer == null || this._customer.KundeId == 0)
            {
                throw new NotSupportedException("Bitte erst einen Existierenden Kunden auswählen");
            }

            using (var customerService = new CustomerService(this._connectionString))
            {
                var customerAddress = customerService.CustomerDeliveryAddress(this._customer.KundeId).Where(t => t.AdressId == deliveryAddressId).SingleOrDefault();
                if (customerAddress == null)
                {
                    throw new DeliveryAddressNotFoundException();
                }

                this._deliveryAddress = (DeliveryAddress)customerAddress.CreateDeliveryAddress();
                this._isDirty = true;
            }
        }

        /// <summary>
        /// Only the DeliveryAddress entity type is accepted. The object itself is kept, not a copy.
        /// </summary>
        public override void SetDeliveryAddress(ILieferadresse deliveryAddress, Boolean safeDeliveryAddress = false)
        {
            Argument.IsNotNull(() => deliveryAddress);
            Argument.IsOfType(() => deliveryAddress, typeof(DeliveryAddress));

            this._deliveryAddress = (DeliveryAddress)deliveryAddress;
            this._addDeliveryAddress = safeDeliveryAddress;
            this._isDirty = true;
        }

        /// <summary>
        /// Copies every field into a new entity. PostId is cleared, so the save writes null as
        /// PostId on a newly created order address.
        /// </summary>
        public override void SetDeliveryAddress(IBaseAdresse deliveryAddress, Boolean safeDeliveryAddress = false)
        {
            this._deliveryAddress = new DeliveryAddress
            {
                AdressZusatz = deliveryAddress.AdressZusatz,
                Anrede = deliveryAddress.Anrede,
                Bundesland = deliveryAddress.Bundesland,
                CountryIso = deliveryAddress.CountryIso,
                CountryName = deliveryAddress.CountryName,
                Fax = deliveryAddress.Fax,
                Firma = deliveryAddress.Firma,
                Mail = deliveryAddress.Mail,
                Mobil = deliveryAddress.Mobil,
                Name = deliveryAddress.Name,
                Ort = deliveryAddress.Ort,
                Plz = deliveryAddress.Plz,
                PostId = null,
                Strasse = deliveryAddress.Strasse,
                Tel = deliveryAddress.Tel,
                Titel = deliveryAddress.Titel,
                Vorname = deliveryAddress.Vorname,
                Zusatz = deliveryAddress.Zusatz,
                KundeId = this._customer?.KundeId ?? 0
            };
            this._addDeliveryAddress = safeDeliveryAddress;
            this._isDirty = true;
        }

        /// <summary>
        /// Replaces any delivery address chosen before. _addDeliveryAddress is left as it was.
        /// </summary>
        public override void SetDeliveryAddressAsInvoiceAddress()
        {
            if (this._customer == null)
            {
                throw new NoCustomerSelectedException();
            }

            this._deliveryAddress = (DeliveryAddress)this._customer.CreateDeliveryAddress();
            this._isDirty = true;
        }

        /// <summary>
        /// Neither the discount nor the payment days mark the context dirty, so on their own they
        /// are not saved.
        /// </summary>
        public override void SetDiscount(Decimal discount)
        {
            this._discount = discount;
        }

        /// <summary>
        /// An unknown country keeps the raw input as CountryIso and leaves CountryName empty. The
        /// order address row built at save takes its Land from CountryName.
        /// </summary>
        public override void SetInvoiceAddress(
            String salutation,
            String title,
            String company,
            String companyExtension,
            String givenName,
            String surName,
            String street,
            String addressExtension,
            String zipCode,
            String city,
            String state,
            String countryFullOrIso,
            String phoneNumber,
            String faxNumber,
            String mobileNumber,
            String mailAddress)
        {
            ILand country;
            using (ICustomerService service = new CustomerService(this._connectionString))
            {
                country = service.GetCountryByIsoCode(countryFullOrIso);
            }

            this._invoiceAddress = new InvoiceAddress
            {
                AdressZusatz = addressExtension,
                Anrede = salutation,
                Bundesland = state,
                CountryIso = country != null ? country.ISO3 : countryFullOrIso,
                CountryName = country != null ? country.Name : string.Empty,
                Fax = faxNumber,
                Firma = company,
                Mail = mailAddress,
                Mobil = mobileNumber,
                Name = surName,
                Ort = city,
                Plz = zipCode,
                Strasse = street,
                Tel = phoneNumber,
                Titel = title,
                Vorname = givenName,
                Zusatz = companyExtension
            };
            this._isDirty = true;
        }

        /// <summary>
        /// Copies fields into a new entity. KundeId is not set here; the save assigns the
        /// customer's id.
        /// </summary>
        public override void SetInvoiceAddress(IBaseAdresse invoiceAdress)
        {
            this._invoiceAddress = new InvoiceAddress
            {
                AdressZusatz = invoiceAdress.AdressZusatz,
                Anrede = invoiceAdress.Anrede,
                Bundesland = invoiceAdress.Bundesland,
                CountryIso = invoiceAdress.CountryIso,
                CountryName = invoiceAdress.CountryName,
                Fax = invoiceAdress.Fax,
                Firma = invoiceAdress.Firma,
                Mail = invoiceAdress.Mail,
                Mobil = invoiceAdress.Mobil,
                Name = invoiceAdress.Name,
                Ort = invoiceAdress.Ort,
                Plz = invoiceAdress.Plz,
                Strasse = invoiceAdress.Strasse,
                Tel = invoiceAdress.Tel,
                Titel = invoiceAdress.Titel,
                Vorname = invoiceAdress.Vorname,
                Zusatz = invoiceAdress.Zusatz
            };
            this._isDirty = true;
        }

        /// <summary>
        /// Requires a stored customer, because the invoice address is derived from the saved
        /// customer record.
        /// </summary>
        public override void SetInvoiceAddressFromCustomer()
        {
            if (this._customer == null || this._customer.KundeId == 0)
            {
                throw new NotSupportedException("Bitte erst einen Existierenden Kunden auswählen");
            }

            this._invoiceAddress = (InvoiceAddress)this._customer.CreateInvoiceAddress();
            this._isDirty = true;
        }

        /// <summary>
        /// Only verifies that the id exists. An unknown id leaves null or 0, which the save treats
        /// as unset and replaces with the customer's or the standard language.
        /// </summary>
        public override void SetLanguage(Int32 langId)
        {
            this.CheckDisposed();
            this._orderLang = this._context.EfLanguages.Where(t => t.SprachIdUsed == langId).Select(t => t.SprachIdUsed).SingleOrDefault();
            this._isDirty = true;
        }

        /// <summary>
        /// Resolves the ISO code to the language id. An unknown code behaves like an unknown id in
        /// the overload above.
        /// </summary>
        public override void SetLanguage(String langIso)
        {
            this.CheckDisposed();
            Argument.IsNotNullOrWhitespace(() => langIso);
            this._orderLang = this._context.EfLanguages.Where(t => t.Iso == langIso).Select(t => t.SprachIdUsed).SingleOrDefault();
            this._isDirty = true;
        }

        /// <summary>
        /// Takes the id as given, without a database check.
        /// </summary>
        public override void SetLanguage(ISpracheUsed lang)
        {
            Argument.IsNotNull(() => lang);
            this._orderLang = lang.SprachIdUsed;
            this._isDirty = true;
        }

        /// <summary>
        /// Sets Storno at save. It is separate from IsCanceled, which makes DisposeManaged return
        /// without saving anything.
        /// </summary>
        public override void SetOrderCanceled(Boolean orderCanceled = true)
        {
            this.CheckDisposed();
            this._isOrderCanceled = orderCanceled;
            this._isDirty = true;
        }

        /// <summary>
        /// Reads the payment method through a separate OrderService connection, then delegates to
        /// the typed overload.
        /// </summary>
        public override void SetPaymentMethod(int paymentId)
        {
            using (IOrderService service = new OrderService(this._connectionString))
            {
                var paymentMethod = service.PaymentMethods.SingleOrDefault(x => x.ZahlungsArtId == paymentId);
                if (paymentMethod == null)
                {
                    throw new PaymentMethodNotFoundException();
                }

                this.SetPaymentMethod(paymentMethod);
            }
        }

        /// <summary>
        /// Only the PaymentMethod entity type is accepted. Its ZahlungsArtId is written as
        /// ZahlungsartId at save.
        /// </summary>
        public override void SetPaymentMethod(IZahlungsArt payment)
        {
            Argument.IsNotNull(() => payment);
            Argument.IsOfType(() => payment, typeof(PaymentMethod));

            this._payment = (PaymentMethod)payment;
            this._isDirty = true;
        }

        /// <summary>
        /// Single throws when no platform has this id.
        /// </summary>
        public override void SetPlatform(int platformId)
        {
            this.CheckDisposed();
            this._platform = this._context.EfPlatforms.Where(t => t.PlattformId == platformId).Single();
            this._isDirty = true;
        }

        /// <summary>
        /// Looks up the platform by its Ident value. Single throws when none, or more than one,
        /// matches.
        /// </summary>
        public override void SetPlatform(string platformIdentity)
        {
            this.CheckDisposed();
            this._platform = this._context.EfPlatforms.Where(t => t.Ident == platformIdentity).Single();
            this._isDirty = true;
        }

        /// <summary>
        /// Only the EfPlatform entity type is accepted. Its PlattformId replaces the default 1 at
        /// save.
        /// </summary>
        public override void SetPlatform(IPlattform platform)
        {
            if (platform == null)
            {
                throw new ArgumentNullException(nameof(platform));
            }

            Argument.IsOfType(() => platform, typeof(EfPlatform));
            this.CheckDisposed();
            this._platform = (EfPlatform)platform;
            this._isDirty = true;
        }

        /// <summary>
        /// Affects only what is written at save. The IsReadOnly property keeps the value captured
        /// in the constructor.
        /// </summary>
        public override void SetReadOnly(Boolean readOnly = true)
        {
            this.CheckDisposed();
            this._isReadOnly = readOnly;
            this._isDirty = true;
        }

        /// <summary>
        /// Reads the shipment method through a separate OrderService, then delegates to the typed
        /// overload.
        /// </summary>
        public override Int32 SetShipment(Int32 shipmentId, Decimal? salesPriceGross = null, Decimal? tax = null, Decimal? discount = null)
        {
            using (IOrderService service = new OrderService(this._connectionString))
            {
                var shipment = service.ShipmentMethods.SingleOrDefault(x => x.ShipmentId == shipmentId);
                if (shipment == null)
                {
                    throw new ShipmentMethodNotFoundException();
                }

                return this.SetShipment(shipment, salesPriceGross, tax, discount);
            }
        }

        /// <summary>
        /// Reuses the existing shipping line, or appends one. It sorts to the very end when
        /// AutoSortShipmentToEnd is set. The given price is treated as gross and converted to net
        /// with the given tax or the shipment's own rate, or with 0 for foreign or intra-community
        /// customers.
        /// </summary>
        public override Int32 SetShipment(IShipmentType shipment, Decimal? salesPriceGross = null, Decimal? tax = null, Decimal? discount = null)
        {
            Argument.IsNotNull(() => shipment);
            Argument.IsOfType(() => shipment, typeof(ShipmentMethod));

            this._shipment = (ShipmentMethod)shipment;

            // Only the first top-level Shipment position is reused, so repeated calls update one
            // shipping line instead of adding more.
            var pos = this._positions.FirstOrDefault(x => x.Container.Position.PositionType == NPosType.Shipment);
            if (pos == null)
            {
                // A new shipping line is placed either at Int32.MaxValue or at the next ×100 slot.
                // The save renumbers all positions in this order.
                pos = new PositionBomContainer(new OrderPosition(), null, this.AutoSortShipmentToEnd ? Int32.MaxValue : (this.GetNextSort() * 100), this);
                this._positions.Add(pos);
            }

            var orderPosition = pos.Container.Position;
            orderPosition.Anzahl = 1;
            orderPosition.PositionType = NPosType.Shipment;
            orderPosition.Bezeichnung = shipment.Name;
            // The gross price is parked in VkNetto and converted below. With no price given,
            // shipment.Price is taken as the gross amount.
            orderPosition.VkNetto = salesPriceGross ?? shipment.Price;
            if (this._isAusland || this._isIgl)
            {
                orderPosition.MwSt = 0M;
            }
            else
            {
                orderPosition.MwSt = tax ?? shipment.Tax;
            }

            // For example, a gross price of 11.90 at 19 gives a net price of 10.00. A foreign or
            // intra-community customer has tax 0, so 11.90 stays 11.90 as net.
            orderPosition.VkNetto = this.CalcNetPrice(orderPosition.VkNetto, orderPosition.MwSt) ?? 0;
            // Without a discount argument the shipping line's discount is reset to 0, even when
            // reusing an existing line.
            orderPosition.Rabatt = discount ?? 0.0M;

            this._isDirty = true;
            return orderPosition.Sort;
        }

        /// <summary>
        /// Negative values and values above 127 are mapped to 127 at save, as described there.
        /// </summary>
        public override void SetTimeForPayment(Int32 daysForPayment)
        {
            this._daysForPayment = daysForPayment;
        }

        /// <summary>
        /// Only FirmaId on the in-memory order drives the company lookups in CheckCustomerData and
        /// in the save.
        /// </summary>
        public override void SetUserAndCompany(Int32 userId, int firmaId)
        {
            this._order.BenutzerId = userId;
            this._order.FirmaId = firmaId;
            this._isDirty = true;
        }

        /// <summary>
        /// Takes the plain ids from both entities and delegates to the id overload.
        /// </summary>
        public override void SetUserAndCompany(IBenutzer user, IFirma company)
        {
            Argument.IsNotNull(() => user);
            Argument.IsNotNull(() => company);

            this.SetUserAndCompany(user.BenutzerId, company.FirmaId);
        }

        /// <summary>
        /// Blocks the calling thread until the async version has saved the new release row.
        /// </summary>
        public override IOrderReleaseInformation SetWmsOrderRelease(int userId, Boolean partDeliveryAllowed = false, Boolean prePickingEnabled = false, Boolean wmsDeliveryLocked = false)
        {
            return this.SetWmsOrderReleaseAsync(userId, x => x
                .DeliveryLocked(wmsDeliveryLocked)
                .PartialDeliveryAllowed(partDeliveryAllowed)
                .PrePickingEnabled(prePickingEnabled))
                .ConfigureAwait(false)
                .GetAwaiter()
                .GetResult();
        }

        /// <summary>
        /// The previous active release is deactivated and its flags carried over. Only flags given
        /// in settings are overridden. The change is saved immediately, separate from the order
        /// save.
        /// </summary>
        protected override async Task<IOrderReleaseInformation> SetWmsOrderReleaseAsync(int userId, IWarehouseOrderReleaseSettings settings, System.Threading.CancellationToken cancellationToken)
        {
            this.CheckDisposed();

            // SingleOrDefaultAsync throws when more than one active release exists for the order.
            var oldOrderRelease = await this._context.OrderReleaseInformations.SingleOrDefaultAsync(x => x.OrderId == this.Order.BestellungsId && x.Active, cancellationToken);
            var newOrderRelease = new OrderReleaseInformation();
            newOrderRelease.OrderId = this.Order.BestellungsId;
            newOrderRelease.Active = true;
            // DateTime.Now records local time, not UTC.
            newOrderRelease.TimeStamp = DateTime.Now;
            newOrderRelease.UserId = userId;

            if (oldOrderRelease != null)
            {
                oldOrderRelease.Active = false;
                newOrderRelease.WmsDeliveryLocked = oldOrderRelease.WmsDeliveryLocked;
                newOrderRelease.PartDeliveryAllowed = oldOrderRelease.PartDeliveryAllowed;
                newOrderRelease.PrePickingEnabled = oldOrderRelease.PrePickingEnabled;
            }

            if (settings.PrePickingEnabled.HasValue)
            {
                newOrderRelease.PrePickingEnabled = settings.PrePickingEnabled.Value;
            }
            
            if (settings.PartialDeliveryAllowed.HasValue)
            {
                newOrderRelease.PartDeliveryAllowed = settings.PartialDeliveryAllowed.Value;
            }

            if (settings.DeliveryLocked.HasValue)
            {
                newOrderRelease.WmsDeliveryLocked = settings.DeliveryLocked.Value;
            }

            this._context.OrderReleaseInformations.Add(newOrderRelease);
            // SaveChangesAsync on the shared context also writes any other pending changes already
            // tracked by _context.
            await this._context.SaveChangesAsync(cancellationToken);
            return newOrderRelease;
        }

        /// <summary>
        /// An id of 0 is rejected, because every unsaved position has FinalPositionId 0.
        /// </summary>
        public override Boolean UndoRemovePosition(int orderPosId)
        {
            if (orderPosId == 0)
            {
                return false;
            }

            // Undo matches by the saved position id, so positions never stored (id 0) can only be
            // restored through the reference overload.
            var pos = this._positionsToRemove.FirstOrDefault(x => x.Container.PositionReference.FinalPositionId == orderPosId);
            if (pos == null)
            {
                return false;
            }

            // The position is appended at the end of the list. Its place in the order comes from
            // its reference Sort, not from list order. The dirty flag stays as it was.
            this._positionsToRemove.Remove(pos);
            this._positions.Add(pos);
            return true;
        }

        /// <summary>
        /// Only top-level positions are searched by saved id, so a single BOM component cannot be
        /// removed with this overload.
        /// </summary>
        public override Boolean RemovePosition(int orderPosId)
        {
            if (orderPosId == 0)
            {
                return false;
            }

            var pos = this._positions.FirstOrDefault(x => x.Container.Position.BestellPosId == orderPosId);
            if (pos == null)
            {
                return false;
            }

            this._positions.Remove(pos);
            this._positionsToRemove.Add(pos);
            this._isDirty = true;
            return true;
        }

        /// <summary>
        /// Also limited to top-level positions. The removed tree, including its components, is
        /// moved whole into _positionsToRemove.
        /// </summary>
        public override Boolean RemovePosition(IPositionReference orderPosId)
        {
            if (orderPosId == null)
            {
                return false;
            }

            var pos = this._positions.FirstOrDefault(x => x.Reference.Equals(orderPosId));
            if (pos == null)
            {
                return false;
            }

            this._positions.Remove(pos);
            this._positionsToRemove.Add(pos);
            this._isDirty = true;
            return true;
        }

        /// <summary>
        /// Restores only a position removed in this session, because it searches
        /// _positionsToRemove.
        /// </summary>
        public override Boolean UndoRemovePosition(IPositionReference orderPosId)
        {
            if (orderPosId == null)
            {
                return false;
            }

            var pos = this._positionsToRemove.FirstOrDefault(x => x.Reference.Equals(orderPosId));
            if (pos == null)
            {
                return false;
            }

            this._positionsToRemove.Remove(pos);
            this._positions.Add(pos);
            return true;
        }

        #endregion

        #region Helper

        /// <summary>
        /// Post-increment returns the current value first, so a counter of 5 gives slot 500 and
        /// leaves 6 for the next call.
        /// </summary>
        private int GetNextSort()
        {
            return this._sort++;
        }

        /// <summary>
        /// Pre-decrement: the first call returns -1, the next -2.
        /// </summary>
        private int GetFirstSort()
        {
            return --this._firstSort;
        }


        private void InitSorting()
        {
            // The next appended sort continues after the highest loaded Sort value, or starts at 0
            // for a new order.
            this._sort = this._positions.OrderBy(t => t.Container.Position.Sort).Select(t => t.Container.Position.Sort).LastOrDefault();
        }

        /// <summary>
        /// Each loaded position gets its own container with no components. Parent and child links
        /// are rebuilt only during the save.
        /// </summary>
        private IEnumerable<PositionBomContainer> FetchOrderPositions()
        {
            var positionsWithProduct = from t in this._context.OrderPositions.AsNoTracking()
                                       join p in this._context.Products
                                       on t.ArtikelId equals p.ArtikelId
                                       where t.BestellungId == this._order.BestellungsId
                                       select new { t, p };

            // Positions with ArtikelId 0 carry a null product in their container.
            var positionsWithoutProduct = from t in this._context.OrderPositions.AsNoTracking() where t.BestellungId == this._order.BestellungsId where t.ArtikelId == 0 select t;
            // Loaded positions get an initial sort of Sort × 100, keeping gaps for inserts.
            // Positions with ArtikelId 0 are fetched separately because the product join drops
            // them.
            return positionsWithProduct.AsEnumerable().Concat(positionsWithoutProduct.ToArray().Select(t => new { t, p = (Article)null })).OrderBy(t => t.t.Sort).ToArray().Select(x => new PositionBomContainer(x.t, x.p, x.t.Sort * 100, this));
        }

        /// <summary>
        /// ToDictionary throws when two stored attributes of the order share a name.
        /// </summary>
        private Dictionary<String, String> FetchOrderAttributes()
        {
            return this._context.OrderAttributes.Where(t => t.BestellungsId == this._order.BestellungsId).ToDictionary(x => x.Name, y => y.Wert);
        }

        /// <summary>
        /// The default name is used when no language is set, when the order language is the
        /// standard one, or when localized is false.
        /// </summary>
        private async Task<string> GetArticleNameAsync(Article article, bool localized, System.Threading.CancellationToken cancellationToken)
        {
            Argument.IsNotNull(() => article);
            // Starts true when no order language is set. Otherwise the query below decides whether
            // that language is the standard one.
            var noLang = !this._orderLang.HasValue;
            if (this._orderLang.HasValue)
            {
                noLang = await this._context.EfLanguages.Where(t => t.SprachIdUsed == this._orderLang).Where(t => t.Standard).AnyAsync(cancellationToken);
            }

            if (noLang || !localized)
            {
                return this.GetDefaultArticleName(article);
            }

            // Looks up the localized name for platform 1 in the order language. When no
            // description exists, it falls back to the default name.
            return await this._context.ProductDescriptions.Where(t => t.ArtikelId == article.ArtikelId).Where(t => t.SprachId == (this._orderLang ?? 1)).Where(t => t.PlatformId == 1).Select(t => t.Name).SingleOrDefaultAsync(cancellationToken) ?? this.GetDefaultArticleName(article);
        }

        /// <summary>
        /// The feature path can return null when the product has no default language entry.
        /// </summary>
        private string GetDefaultArticleName(Article article)
        {
            if (article.SupportsFeature<IArtikel100000>())
            {
                var articleFeature = article.GetFeatureSet<IArtikel100000>();
                return articleFeature.GetDefaultLanguage()?.Name;
            }

            return article.Artikelname;
        }

        /// <summary>
        /// Removed positions are not searched, so their references throw PositionNotFoundException
        /// here.
        /// </summary>
        public override Task<IOrderBomHelper> GetPositionForBomAsync(IPositionReference position, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }

            // Searches the whole BOM tree, not only top-level positions.
            var pos = this._positions.SelectMany(this.FetchChildBom).FirstOrDefault(x => x.Reference.Equals(position));
            if (pos == null)
            {
                throw new PositionNotFoundException("Die position konnte nicht gefunden werden");
            }

            return Task.FromResult((IOrderBomHelper) pos);
        }

        /// <summary>
        /// Depth-first pre-order: the node itself, then each component subtree in list order.
        /// </summary>
        private IEnumerable<PositionBomContainer> FetchChildBom(PositionBomContainer positionBomContainer)
        {
            yield return positionBomContainer;
            foreach (var positionChild in positionBomContainer.Components)
            {
                foreach (var c in this.FetchChildBom(positionChild))
                {
                    yield return c;
                }
            }
        }

        /// <summary>
        /// Runs synchronously, does not mark the context dirty, and searches nested components but
        /// not removed positions.
        /// </summary>
        public override Task ChangePositionToFreeAsync(IPositionReference position, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }

            var pos = this._positions.SelectMany(this.FetchChilds).FirstOrDefault(x => x.Reference.Equals(position));
            if (pos == null)
            {
                throw new PositionNotFoundException("Die position konnte nicht gefunden werden");
            }

            // Turns the position into free text by clearing its product and config links. Name and
            // prices are kept.
            var orderPosition = pos.Position;
            // Without a product id the position no longer carries product data, although its name
            // and prices remain.
            orderPosition.PositionType = NPosType.Position;
            orderPosition.ArtikelId = 0;
            orderPosition.KonfigItemId = 0;

            return TaskHelper.Completed;
        }

        /// <summary>
        /// The product id is checked before the position, so a bad id throws
        /// ArticleNotFoundException even when the position is also unknown. The context is not
        /// marked dirty.
        /// </summary>
        public override async Task ChangePositionToProductAsync(IPositionReference position, int productId, Boolean resetPosition = false, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }

            var product = await this._context.Products.SingleOrDefaultAsync(x => x.ArtikelId == productId, cancellationToken).ConfigureAwait(false);
            if (product == null)
            {
                throw new ArticleNotFoundException(productId, ArticleIdentifier.ArticleId);
            }

            var pos = this._positions.SelectMany(this.FetchChilds).FirstOrDefault(x => x.Reference.Equals(position));
            if (pos == null)
            {
                throw new PositionNotFoundException("Die position konnte nicht gefunden werden");
            }

            var orderPosition = pos.Position;
            orderPosition.PositionType = NPosType.Product;
            orderPosition.ArtikelId = productId;

            // Without resetPosition only the product id and type change, and the old name and
            // prices stay.
            if (resetPosition)
            {
                // Product data includes a fresh price computed for the position's current quantity
                // and the current customer.
                await this.SetPositionProductdata(orderPosition, product, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Resolves many kinds of input to a reference of this order. Reference-like inputs are
        /// checked first, and when an object implements several interfaces, the later check wins.
        /// </summary>
        public override Task<IPositionReference> GetPositionAsync(object positionData, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
        {
            IPositionReference result = null;
            var isUnknownType = true;
            if (positionData is IPositionReference castReference)
            {
                isUnknownType = false;
                result = castReference;
            }

            if (positionData is IOrderBomHelper castHelper)
            {
                isUnknownType = false;
                result = castHelper.Reference;
            }

            if (positionData is IPosition castPosition)
            {
                isUnknownType = false;
                result = castPosition.Reference;
            }

            // The search covers positions marked for removal too, so a reference to a removed
            // position still resolves.
            var positions = this._positions.SelectMany(this.FetchChilds).Concat(this._positionsToRemove.SelectMany(this.FetchChilds)).ToArray();
            // A reference, helper or position is returned directly only if it belongs to this
            // order. Otherwise it falls through to the id and number lookups below.
            if (result != null && positions.Any(x => x.Reference.Equals(result)))
            {
                return Task.FromResult(result);
            }

            // These lookups search active and removed positions alike, depth-first, and return the
            // first match.
            if (positionData is IBestellPos typedPosition)
            {
                isUnknownType = false;
                var posId = typedPosition.BestellPosId;
                result = positions.FirstOrDefault(x => x.Reference.FinalPositionId == posId)?.Reference;
            }

            if (positionData is Int32 positionId)
            {
                isUnknownType = false;
                result = positions.FirstOrDefault(x => x.Reference.FinalPositionId == positionId)?.Reference;
            }

            if (positionData is Guid positionTempId)
            {
                isUnknownType = false;
                result = positions.FirstOrDefault(x => x.Reference.PositionTempId == positionTempId)?.Reference;
            }

            // Matches on article number only, so with several positions of the same article the
            // first in tree order is returned.
            if (positionData is String positionArticleNumber)
            {
                isUnknownType = false;
                result = positions.FirstOrDefault(x => x.Position.ArtikelNummer == positionArticleNumber)?.Reference;
            }

            // Both parts must match exactly. For example, ("A1", 2) does not find a position with
            // article A1 and quantity 2.5.
            if (positionData is Tuple<String, Decimal> tupleStrDec)
            {
                isUnknownType = false;
                result = positions.FirstOrDefault(x => x.Position.ArtikelNummer == tupleStrDec.Item1 && x.Position.Anzahl == tupleStrDec.Item2)?.Reference;
            }

            if (positionData is Tuple<Int32, decimal> tupleIntDec)
            {
                isUnknownType = false;
                result = positions.FirstOrDefault(x => x.Position.ArtikelId == tupleIntDec.Item1 && x.Position.Anzahl == tupleIntDec.Item2)?.Reference;
            }

            if (result != null)
            {
                return Task.FromResult(result);
            }

            if (isUnknownType)
            {
                // Only the types checked above are accepted. A known type with no match throws
                // PositionReferenceNotFoundException instead.
                throw new ArgumentException("Der Übergebend Type wird nicht unterstützt", nameof(positionData));
            }

            throw new PositionReferenceNotFoundException("Es konnte keine Position gefunden werden.");
        }

        /// <summary>
        /// Same traversal as FetchChildBom, but it yields the inner PositionContainer of each node.
        /// </summary>
        private IEnumerable<PositionContainer> FetchChilds(PositionBomContainer positionBomContainer)
        {
            yield return positionBomContainer.Container;
            foreach (var positionChild in positionBomContainer.Components)
            {
                foreach (var c in this.FetchChilds(positionChild))
                {
                    yield return c;
                }
            }
        }

        /// <summary>
        /// The invoice of this order; null while the order has none.
        /// </summary>
        public override IInvoiceContext GetInvoice()
        {
            return this._order.RechnungsId.HasValue ? new InvoiceContext(this._connectionString, this._order.RechnungsId.Value) : null;
        }

        /// <summary>
        /// Sets the value on the in-memory order without marking the context dirty.
        /// </summary>
        public override void SetColor(int? colorValue)
        {
            this._order.Color = colorValue;
        }

        /// <summary>
        /// Also written straight to the in-memory order, with no dirty flag set.
        /// </summary>
        public override void SetModuleId(string moduleId)
        {
            this._order.ModulId = moduleId;
        }

        /// <summary>
        /// Builds a position without adding it to any list; the caller decides whether it goes top
        /// level or under a BOM parent. A requested product position whose product cannot be found
        /// becomes a free text position that keeps the given product number.
        /// </summary>
        private async Task<PositionBomContainer> AddPositionInternalAsync(IOrderManagementPositionSettings builderSettings, System.Threading.CancellationToken cancellationToken)
        {
            // Without a position type the new position is a free text line.
            var type = builderSettings.PositionType.Else(NPosType.Position);
            var product = builderSettings.Product.ElseDefault() as Article;
            object prodIdentifier = null;
            ArticleIdentifier prodIdentifierType = ArticleIdentifier.ArticleId;

            // An id lookup wins over a number lookup. Either lookup replaces a product object
            // passed in the settings, and a failed lookup leaves product null.
            if (builderSettings.ProductId.HasValue)
            {
                var productId = builderSettings.ProductId.ForceGetValue();
                product = await this._context.Products.SingleOrDefaultAsync(x => x.ArtikelId == productId, cancellationToken);
                prodIdentifier = productId;
            }
            else if (builderSettings.ProductNumber.HasValue)
            {
                var productNumber = builderSettings.ProductNumber.ForceGetValue();
                product = await this._context.Products.SingleOrDefaultAsync(x => x.Artikelnummer == productNumber, cancellationToken);
                prodIdentifierType = ArticleIdentifier.ArticleNumber;
            }

            // Defaults to null. For product positions, the product's own number is used below
            // unless an override is given.
            var targetProductNumber = builderSettings.NewProductNumber.ElseDefault();

            // For example, a product number "X" that does not exist turns into a free text line
            // with ArtikelNummer "X".
            if (type == NPosType.Product && product == null)
            {
                type = NPosType.Position;
                if (!builderSettings.NewProductNumber.HasValue && builderSettings.ProductNumber.HasValue)
                {
                    targetProductNumber = builderSettings.ProductNumber.ForceGetValue();
                }
            }

            PositionBomContainer bomContainer = null;
            var pos = new OrderPosition
            {
                PositionType = type
            };

            var posSort = 0;
            switch (builderSettings.Sort)
            {
                // On a new order the counter starts at 0, so the first appended position gets 0.
                // That hits the zero check below and takes 100 instead; the next one gets 200.
                case SortPosition.Last:
                    posSort = this.GetNextSort() * 100;
                    break;
                case SortPosition.Before:
                    // Sort slots are spaced by 100 so neighbours can be inserted at ±1. "Above"
                    // places the new item at the reference's sort − 1, and "below" at sort + 1. An
                    // unknown reference yields 0, which falls through to appending at the end.
                    posSort = this._positions.OrderBy(x => x.Reference.Sort).FirstOrDefault(x => x.Reference.Equals(builderSettings.SortPosition))?.Reference?.Sort - 1 ?? 0;
                    break;
                case SortPosition.First:
                    // GetFirstSort counts down from -1, so successive "first" inserts get -100, -200,
                    // -300, each above the one before.
                    posSort = this.GetFirstSort() * 100;
                    break;
                case SortPosition.After:
                    // Two inserts after the same reference both get sort + 1. OrderBy is stable,
                    // so at save they keep the order in which they were added to the list.
                    posSort = this._positions.OrderBy(x => x.Reference.Sort).FirstOrDefault(x => x.Reference.Equals(builderSettings.SortPosition))?.Reference?.Sort + 1 ?? 0;
                    break;
            }

            // Zero means no slot was found, so the position is appended at the end.
            if (posSort == 0)
            {
                posSort = this.GetNextSort() * 100;
            }

            // Quantity is set before the product data, because the sales price lookup depends on
            // it.
            pos.Anzahl = builderSettings.Quantity.Else(1);
            pos.Hinweis = builderSettings.Comment.ElseDefault();

            if (type == NPosType.Product)
            {
                if (product == null)
                {
                    throw new ArticleNotFoundException(prodIdentifier, prodIdentifierType);
                }

                // An explicit new product number replaces the product's own number on the
                // position. SetPositionProductdata sets the product number first, and it is
                // overwritten next.
                targetProductNumber = builderSettings.NewProductNumber.Else(product.Artikelnummer);
                await this.SetPositionProductdata(pos, product, cancellationToken);
                pos.ArtikelNummer = targetProductNumber;

                // Each value given in the settings overrides the matching value taken from the
                // product.
                if (builderSettings.PositionName.HasValue)
                {
                    pos.Bezeichnung = builderSettings.PositionName.ForceGetValue();
                }

                if (builderSettings.NetSalesPrice.HasValue)
                {
                    pos.VkNetto = builderSettings.NetSalesPrice.ForceGetValue();
                }

                var orderPositionTax = builderSettings.Tax.ElseDefault();
                if (orderPositionTax != null)
                {
                    pos.MwSt = orderPositionTax.Value;
                }

                if (builderSettings.Discount.HasValue)
                {
                    pos.Rabatt = builderSettings.Discount.ForceGetValue();
                }

                // The container must exist before the component loop, because components are
                // attached to it.
                bomContainer = new PositionBomContainer(pos, product, posSort, this);

                // Products with a bill of materials add one child position for each component row,
                // recursively through PositionBomContainer.AddPositionAsync.
                if ((product.StuecklisteId ?? 0) != 0)
                {
                    // Each component row gives a quantity per single parent unit.
                    // ProcessComponentRecursive multiplies it by the parent quantity at save.
                    var components = await this._context.Stuecklistes.Where(x => x.StuecklisteId == product.StuecklisteId).ToArrayAsync(cancellationToken);

                    if (components.Any())
                    {
                        logger.DebugFormat(CultureInfo.CurrentCulture, "Position ist Stücklisten Vater. PosId: {0}, BomId: {1}, ComponentCount: {2}", bomContainer.Container.Position.BestellPosId, bomContainer.Container.Position.BestellStuecklistenId, components.Length);
                        foreach (var pair in components)
                        {
                            // Each component goes through AddPositionInternalAsync again, so it
                            // takes a slot from the same sort counter. A component whose product
                            // is missing becomes a free text line, and one with its own BOM
                            // recurses.
                            await bomContainer.AddPositionAsync(x => x.AsProductPosition(pair.ArtikelId).WithQuantity(pair.Anzahl), cancellationToken).ConfigureAwait(false);
                        }
                    }
                }
            }

            // Free text lines take every field from the settings. When no tax is given,
            // GetDefaultTax decides it from the customer's tax zone.
            if (type == NPosType.Position)
            {
                pos.Anzahl = builderSettings.Quantity.Else(1);
                pos.ArtikelNummer = targetProductNumber;
                pos.Bezeichnung = builderSettings.PositionName.ElseDefault();
                pos.VkNetto = builderSettings.NetSalesPrice.ElseDefault();
                pos.MwSt = builderSettings.Tax.ElseDefault() ?? this.GetDefaultTax();
                pos.Rabatt = builderSettings.Discount.ElseDefault();

                bomContainer = new PositionBomContainer(pos, null, posSort, this);
            }

            // The purchase price applies to both branches and overrides the product's EKNetto.
            if (builderSettings.PurchasePrice.HasValue)
            {
                pos.EkNetto = builderSettings.PurchasePrice.ForceGetValue();
            }

            // The gross price is derived from whatever net price and tax rate are set at this
            // point. The save step recalculates it for top-level positions.
            pos.VkPreis = this.CalcGrossPrice(pos.VkNetto, pos.MwSt) ?? 0;
            
            // Any other position type leaves bomContainer null. The context is still marked dirty,
            // and callers get null back.
            this._isDirty = true;
            return bomContainer;
        }

        /// <summary>
        /// Overwrites id, names, number, tax, net price, discount and purchase price with product
        /// data. The price depends on the current quantity and customer, so quantity must be set
        /// first.
        /// </summary>
        private async Task SetPositionProductdata(OrderPosition pos, Article product, System.Threading.CancellationToken cancellationToken)
        {
            // Reads the price before anything is overwritten, so it uses the quantity already set
            // on the position.
            var salesPrice = this.GetSalesPrice(product, pos.Anzahl);
            pos.ArtikelId = product.ArtikelId;
            // DefaultBezeichnung always holds the non-localized name. Bezeichnung is localized
            // only when StoreProductNameLocalized is set.
            pos.DefaultBezeichnung = await this.GetArticleNameAsync(product, false, cancellationToken);
            pos.Bezeichnung = await this.GetArticleNameAsync(product, this.StoreProductNameLocalized, cancellationToken);
            pos.ArtikelNummer = product.Artikelnummer;
            pos.MwSt = this.GetTax(product);
            // Without a matching price row, net price and discount fall back to 0.
            pos.VkNetto = salesPrice?.dNettoPreis ?? 0.0M;
            pos.Rabatt = salesPrice?.dRabatt ?? 0.0M;
            pos.EkNetto = product.EKNetto;
        }

        protected override async Task<IOrderBomHelper> AddPositionAsync(IOrderManagementPositionSettings builderSettings, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
        {
            var container = await this.AddPositionInternalAsync(builderSettings, cancellationToken).ConfigureAwait(false);
            // A null container, produced by an unsupported position type, is not added to the
            // list.
            if (container != null)
            {
                this._positions.Add(container);
            }

            return container;
        }

        /// <summary>
        /// Decides the tax mode for the current customer. _isIgl is set for an EU country with a
        /// customer VAT id, and _isAusland for a non-EU country. Both stay false when the customer
        /// is missing or unsaved, the country is unknown, or it matches the company's country. It
        /// also replaces _orderLang with the customer's language.
        /// </summary>
        private void CheckCustomerData()
        {
            this._isIgl = false;
            this._isAusland = false;
            if (this._customer == null || this._customer.KundeId == 0)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Kein Kunde übergeben, Abbruch der Steuerermittlung");
                return;
            }

            // Replaced whenever a stored customer is present, even when a language was chosen
            // earlier through SetLanguage.
            this._orderLang = this._customer.SprachId;
            var code = this._customer.CountryIso;
            logger.TraceFormat(CultureInfo.CurrentCulture, "Ermittelte Sprache: {0}, Ermitteltes Kundenland {1}",  this._orderLang, code);
            // When the customer object carries no country code, it is read again from the stored
            // customer record.
            if (String.IsNullOrWhiteSpace(this._customer.CountryIso))
            {
                logger.DebugFormat(CultureInfo.CurrentCulture, "Kein Länder Code vorhanden, Versuche das zu ermitteln");
                code = this._context.Customers.SingleOrDefault(x => x.KundeId == this._customer.KundeId)?.CountryIso;

                if (String.IsNullOrWhiteSpace(code))
                {
                    logger.ErrorFormat(CultureInfo.CurrentCulture, "Es konnte kein Länder Code Ermittelt werden.");
                    return;
                }
            }

            logger.TraceFormat(CultureInfo.CurrentCulture, "2 Ermittlung Ermittelte Sprache: {0}, Ermitteltes Kundenland {1}",  this._orderLang, code);
            // Unknown country codes fall back to "DE". Single throws when that row is missing.
            var country = this._context.EfCountries.SingleOrDefault(t => t.ISO == code) ?? this._context.EfCountries.Single(x => x.ISO == "DE");
            logger.TraceFormat(CultureInfo.CurrentCulture, "Ermitteltes Land {0}",country?.ISO);
            // Falls back to the first active company when the order has none. First throws when no
            // company is active.
            var orderCompany = this._context.EfCompanies.SingleOrDefault(x => x.FirmaId == this._order.FirmaId) ?? this._context.EfCompanies.Decompile().Where(t => t.Aktiv).First();
            logger.TraceFormat(CultureInfo.CurrentCulture, "Ermittelte Ziel Firma: {0}, {1}", orderCompany?.FirmaId, orderCompany?.Name);
            if (country != null && orderCompany != null && country.Name == orderCompany.Land)
            {
                logger.DebugFormat(CultureInfo.CurrentCulture, "Fehlende Informationen, oder Firmen Land und Zielland sind gleich. Abbruch");
                return;
            }

            // EU customers with a VAT id get intra-community treatment. EU customers without one
            // leave both flags false and are taxed like domestic ones.
            if (country != null && country.EU && !String.IsNullOrEmpty(this._customer.UstId))
            {
                logger.DebugFormat(CultureInfo.CurrentCulture, "Zielland ist in der EU, Kunde hat UmsatzsteuerId");
                this._isIgl = true;
                return;
            }

            if (country != null && !country.EU)
            {
                logger.DebugFormat(CultureInfo.CurrentCulture, "Zielland ist nicht in der EU");
                this._isAusland = true;
            }
        }

        /// <summary>
        /// Flattens one BOM component for storage. A new component's quantity is multiplied by the
        /// parent quantity, and parts that are not divisible are rounded up, so 0.5 per parent × 3
        /// gives 1.5, which becomes 2. A component that is already stored holds its total and is
        /// kept as it is.
        /// </summary>
        private IEnumerable<OrderPosition> ProcessComponentRecursive(OrderPosition orderPosition, PositionBomContainer pos, Int32 level)
        {
            var item = pos.Container.Position;
            // Only components without a saved id are multiplied. For example, a parent quantity of
            // 2 and a sub-assembly at 3 per unit gives 6, and its part at 0.5 per unit then gives
            // 3.
            if (item.BestellPosId == 0)
            {
                item.Anzahl = item.Anzahl * orderPosition.Anzahl;
                if (!pos.Container.Product.Teilbar)
                {
                    item.Anzahl = Math.Ceiling(item.Anzahl);
                }
            }

            // A component that has its own components is not written itself. It is replaced by the
            // opening and closing text lines around its parts.
            if (pos.Components.Any())
            {
                // The mapper creates copies, so the opening and closing lines do not change the
                // component position itself.
                var mapper = this.GetAssemblyScopedService<AutoMapper.IMapper>();
                var startItem = mapper.Map<OrderPosition>(item);
                startItem.ArtikelId = 0;
                startItem.PositionType = NPosType.Position;
                // A nested BOM is shown as an opening text line with ">>" repeated per level, then
                // its parts, then a closing "<<" line. Both text lines are copies of the parent
                // with ArtikelId 0.
                startItem.Bezeichnung = ">>".Repeat(level + 1) + " " + startItem.Bezeichnung;
                yield return startItem;
                // Nested parts are multiplied by this component's quantity after its own
                // multiplication, so quantities compound through every level.
                foreach (var p in pos.Components)
                {
                    foreach (var componentItem in this.ProcessComponentRecursive(item, p, level + 1))
                    {
                        yield return componentItem;
                    }
                }

                var endItem = mapper.Map<OrderPosition>(item);
                endItem.ArtikelId = 0;
                endItem.PositionType = NPosType.Position;
                // The closing line reuses the opening line's name, which already carries the ">>"
                // prefix.
                endItem.Bezeichnung = "<<".Repeat(level + 1) + " " + startItem.Bezeichnung;
                yield return endItem;
            }
            else
            {
                // Leaf components are written as themselves, with the quantity adjusted above.
                yield return item;
            }
        }

        private void PreProcessPositionRecursive(PositionBomContainer pos, Int32 level, ref Int32 newSort)
        {
            // The parent receives its slot before its children, so numbering follows depth-first
            // order.
            this.CheckPosForStorage(pos.Container.Position, ref newSort);
            // Any tax-exempt setting other than Ohne forces 0 tax on every position,
            // including nested components.
            if (this._order.DbUStFrei.GetValueOrDefault() != NUStFrei.Ohne)
            {
                pos.Container.Position.MwSt = 0;
            }

            // Children are visited in order of their reference Sort, not in list order.
            foreach (var p in pos.Components.OrderBy(x => x.Reference.Sort))
            {
                this.PreProcessPositionRecursive(p, level + 1, ref newSort);
            }
        }

        private void CheckPosForStorage(OrderPosition pos, ref int newSort)
        {
            // An order-wide discount set by SetDiscount overrides every position's own discount at
            // save time.
            if (this._discount.HasValue)
            {
                // This runs for every position and component, including the shipping line.
                pos.Rabatt = this._discount.Value;
            }

            // Positions are aligned with the order id before writing, which matters for positions
            // of a new order created with id 0.
            if (pos.BestellungId == 0 || pos.BestellungId != this._order.BestellungsId)
            {
                pos.BestellungId = this._order.BestellungsId;
            }

            // Assigns the current number, then advances it for the next position.
            pos.Sort = newSort++;
        }

        /// <summary>
        /// Standard tax class rate for the customer's tax zone, choosing the lowest Priorität
        /// value. If the zone has no rate, any zone's standard rate is used. Intra-community orders
        /// get 0. Dereferences _customer, so a customer must already be set.
        /// </summary>
        private Decimal GetDefaultTax()
        {
            if (this._isIgl)
            {
                return 0M;
            }

            using (var service = new TaxService(this._connectionString))
            {
                // A country that belongs to no tax zone gives zone id 0, which usually matches no
                // rate and leads to the fallback below.
                var zone = service.TaxZones.FirstOrDefault(x => x.TaxZoneCountries.Any(y => y.CountryCode == this._customer.CountryIso));
                var taxRate = from t in service.RatesOfTaxation
                              join k in service.TaxBrackets
                              on t.SteuerklasseId equals k.SteuerklasseId
                              where k.Standard
                              where t.SteuerzoneId == (zone?.SteuerzoneId ?? 0)
                              orderby t.Priorität
                              select t;

                // The rate with the lowest Priorität value is taken first.
                var taxRateentity = taxRate.FirstOrDefault();
                if (taxRateentity == null)
                {
                    taxRateentity = (from t in service.RatesOfTaxation
                                     join k in service.TaxBrackets
                                     on t.SteuerklasseId equals k.SteuerklasseId
                                     where k.Standard
                                     orderby t.Priorität
                                     select t).FirstOrDefault();
                }

                // Without any standard rate at all, the tax is 0.
                return taxRateentity?.Satz ?? 0M;
            }
        }

        /// <summary>
        /// Converts a gross amount to net. With no rate given, 19 is assumed, so 119 gives 100.
        /// Zero or null input returns 0.
        /// </summary>
        private Decimal? CalcNetPrice(Decimal? vkNetto, decimal? mwSt)
        {
            // A null price is treated as 0, and 0 is returned unchanged without division.
            var baseValue = vkNetto ?? 0.0M;
            if (baseValue == 0)
            {
                return baseValue;
            }

            // For example, 119 at the default 19 gives 119 / 1.19 = 100. A rate of 0 leaves the
            // amount unchanged.
            return baseValue / (1M + ((mwSt ?? 19.0M) / 100.0M));
        }

        /// <summary>
        /// Same zone and priority lookup as GetDefaultTax, but for the article's own tax class.
        /// </summary>
        private Decimal GetTax(IArtikel article)
        {
            if (this._isIgl)
            {
                return 0M;
            }

            using (var service = new TaxService(this._connectionString))
            {
                // Uses the customer's country code without a null check on the customer.
                var zone = service.TaxZones.FirstOrDefault(x => x.TaxZoneCountries.Any(y => y.CountryCode == this._customer.CountryIso));
                var taxRate = service.RatesOfTaxation.Where(t => t.SteuerklasseId == article.SteuerklasseId)
                                     .Where(t => t.SteuerzoneId == (zone?.SteuerzoneId ?? 0))
                                     .OrderBy(t => t.Priorität)
                                     .FirstOrDefault();

                // When the customer's zone has no rate for this tax class, the lowest-priority
                // rate of the class in any zone is used.
                if (taxRate == null)
                {
                    taxRate = service.RatesOfTaxation.Where(t => t.SteuerklasseId == article.SteuerklasseId).OrderBy(t => t.Priorität).FirstOrDefault();
                }

                // Without any rate for the class, the tax is 0.
                return taxRate?.Satz ?? 0M;
            }
        }

        private IfGetNetPriceReturnModel GetSalesPrice(IArtikel article, Decimal quantity)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            // Quantity is made positive and converted to an integer with Convert.ToInt32, which
            // rounds to even, so returns or fractions still get a price tier. Uses _customer
            // without a null check.
            var absQuantity = Convert.ToInt32(Math.Abs(quantity));
            // For example, 2.5 becomes 2, 3.5 becomes 4, -3 becomes 3 and 0.4 becomes 0. Customer
            // group null is passed as 0, and only the first returned row is used.
            return this._context.IfGetNetPrice(article.ArtikelId, this._customer.KundeId, this._customer.KundengruppenId ?? 0, 0, absQuantity).Select(t => t).FirstOrDefault();
        }

        /// <summary>
        /// The inverse of CalcNetPrice: 100 at 19 gives 119. Again 19 is assumed when no rate is
        /// given.
        /// </summary>
        private decimal? CalcGrossPrice(decimal? vkTotal, decimal? mwSt)
        {
            // Null and 0 both return 0, the same rule as CalcNetPrice.
            var baseValue = vkTotal ?? 0.0M;
            if (baseValue == 0)
            {
                return baseValue;
            }

            // For example, 100 at 7 gives 107. A rate of 0 leaves the amount unchanged.
            return baseValue * (1M + ((mwSt ?? 19.0M) / 100.0M));
        }

        /// <summary>
        /// Persists the whole order when the context is disposed: nothing is written before
        /// Dispose, and the first part runs outside the transaction. Returns early without saving
        /// when the order is canceled, not dirty, or no delivery address can be found. A missing
        /// customer throws. The injected context is disposed only when this class created it.
        /// </summary>
        protected override void DisposeManaged()
        {
            var sw = Stopwatch.StartNew();
            Verkauf_Auftrag auftrag = null;
            try
            {
                // Id 0 marks a new order, which always gets a fresh Verkauf_Auftrag row.
                if (this._order.BestellungsId != 0)
                {
                    auftrag = this._context.Verkauf_Auftrags.SingleOrDefault(x => x.AuftragId == this._order.BestellungsId);
                }

                if (auftrag == null)
                {
                    // Defaults for a new row. FirmaHistoryId starts as the order's company id, and
                    // 0 there is replaced further down by the first active company.
                    auftrag = new Verkauf_Auftrag
                    {
                        Erstellt = DateTime.Now,
                        Type = 1,
                        Faktor = 1.0M,
                        KomplettAusgeliefert = 0,
                        Reserviert = true,
                        FirmaHistoryId = this._order.FirmaId,
                    };
                    this._context.Verkauf_Auftrags.Add(auftrag);
                }

                logger.DebugFormat(CultureInfo.CurrentCulture, "Starte Speicherung von Auftrag ID =" + auftrag.AuftragId);
                // The cancel check comes after the Verkauf_Auftrag row is looked up or added to
                // the context. A canceled context therefore returns with a pending new row that is
                // never saved here.
                if (this.IsCanceled)
                {
                    return;
                }

                // A canceled context returns before this point, so it does not throw even without
                // a customer.
                if (this._customer == null)
                {
                    throw new NoCustomerSelectedException("Es wurde kein Kunde ausgewählt");
                }

                // This check comes after the customer check, so an unchanged context without a
                // customer still throws.
                if (!this._isDirty)
                {
                    return;
                }

                logger.DebugFormat(CultureInfo.CurrentCulture, "Prüfe nochmal Versteuerung und Rufe Kundendaten ab");
                // Runs again because the customer may have changed after construction. This resets
                // _isIgl and _isAusland, and it also overwrites _orderLang with the customer's
                // language.
                this.CheckCustomerData();
                Address custAddress = null;
                EfCompany company = null;
                // This second context serves only lookups: the companies, the company VAT id and
                // the number circle. The writes go through _context and its transaction further
                // down.
                using (var context = new JtlWawiDbContext(new SqlConnectionStringBuilder(this._connectionString)))
                {
                    if (this._deliveryAddress == null)
                    {
                        // Falls back to the customer's own address. That call throws when
                        // _customer is null, but the null check above has already ruled that out.
                        this.SetDeliveryAddressAsInvoiceAddress();
                    }

                    if (this._deliveryAddress == null)
                    {
                        return;
                    }

                    this._deliveryAddress.KundeId = this._customer.KundeId;
                    auftrag.KundeId = this._customer.KundeId;
                    // Convert.ToByte throws for values above 255 or below 0. An explicit
                    // SetTimeForPayment value further down replaces this default.
                    auftrag.ZahlungszielTage = (int) Convert.ToByte(this._customer.Zahlungsziel ?? 0);
                    // Without an explicit invoice address, the customer's own address is used.
                    if (this._invoiceAddress == null)
                    {
                        this._invoiceAddress = (InvoiceAddress)this._customer.CreateInvoiceAddress();
                    }

                    this._invoiceAddress.KundeId = this._customer.KundeId;
                    // The customer address is only built here. It is stored later inside the
                    // transaction.
                    if (this._addDeliveryAddress)
                    {
                        custAddress = (Torlenex.JTLWawi.JtlWawi1_0.Entities.Address)this._deliveryAddress.CreateCustomerAddress();
                        custAddress.KundeId = this._customer.KundeId;
                    }

                    if (auftrag.BenutzerId == 0)
                    {
                        // BenutzerId 0 means no user was set. The first user in the table is
                        // taken, or 1 when there is none.
                        auftrag.BenutzerId = this._context.Users.FirstOrDefault()?.BenutzerId ?? 1;
                    }

                    // All companies are loaded once and reused for the history id and the company
                    // choice below.
                    var allComps = context.EfCompanies.Decompile().ToList();
                    if (auftrag.FirmaHistoryId == 0)
                    {
                        auftrag.FirmaHistoryId = allComps.FirstOrDefault(x => x.Aktiv)?.FirmaId ?? 0;
                    }

                    // When the order names a company, that exact company is used. Otherwise the
                    // first active one is used, and it may be null.
                    if (allComps.Any() && this._order.FirmaId != 0)
                    {
                        // Single throws when _order.FirmaId names no company in the loaded list.
                        company = allComps.Where(t => t.FirmaId == this._order.FirmaId).Single();
                        logger.InfoFormat("Es wurde Firma: {0} ausgewählt",this._order.FirmaId);
                    }
                    else
                    {
                        logger.InfoFormat("Es wird versucht die erste Aktive Firma auszuwählen.");
                        company = allComps.FirstOrDefault(x => x.Aktiv);
                    }

                    if (this._order != null)
                    {
                        // These values come from the in-memory order. Blank values are filled from
                        // the company just below.
                        auftrag.VersandlandIso = this._order.ShipmentCountryIso;
                        auftrag.UstId = this._order.UstId;
                    }

                    if (company != null)
                    {
                        logger.InfoFormat("Es wurde Firma: {0} als erste Aktive ausgewählt", company.Name);
                        try
                        {
                            // The shipping country falls back to the company's country only when
                            // the order does not provide one.
                            if (String.IsNullOrEmpty(auftrag.VersandlandIso))
                            {
                                auftrag.VersandlandIso = company.Country.ISO;
                            }
                        }
                        catch (Exception e)
                        {
                            // When the company's country cannot be read, the shipping country
                            // falls back to "DE" and the error is logged instead of aborting the
                            // save.
                            auftrag.VersandlandIso = "DE";
                            logger.ErrorFormat("Fehler beim setzen des Versandlandes Werte. Message: {0}", e, e.Flatten("" ,false));
                        }

                        try
                        {
                            if (String.IsNullOrWhiteSpace(auftrag.UstId))
                            {
                                // The company's VAT id is looked up for the shipping country just
                                // chosen above, so this must stay after VersandlandIso is set.
                                var ustIdNr = context.EfCompanyUStIdNrs.FirstOrDefault(x => x.FirmaId == company.FirmaId && x.CountryIso == auftrag.VersandlandIso);
                                auftrag.UstId = ustIdNr?.UStId ?? String.Empty;
                            }
                        }
                        catch (Exception e)
                        {
                            logger.ErrorFormat("Fehler beim setzen der UstId Werte. Message: {0}", e, e.Flatten("" ,false));
                        }
                    }
                    else
                    {
                        logger.ErrorFormat("Fehler beim ermitteln der Firma");
                    }

                    // Without a platform, platform id 1 is stored.
                    auftrag.PlattformId = this._platform?.PlattformId ?? 1;
                    // Order language fallback chain: explicit or loaded value, then the customer's
                    // SprachId, then the standard language. A value of 0 counts as unset.
                    if ((this._orderLang ?? 0) == 0)
                    {
                        this._orderLang = this._customer.SprachId;
                    }

                    if ((this._orderLang ?? 0) == 0)
                    {
                        this._orderLang = this._context.EfLanguages.Decompile().Where(t => t.Standard).Select(t => t.SprachIdUsed).FirstOrDefault();
                    }

                    // The resolved language is written only when the in-memory order has SprachId
                    // 0. A stored language on a loaded order is left as it was.
                    if (this.Order.SprachId == 0)
                    {
                        auftrag.SpracheId = this._orderLang ?? 1;
                    }

                    // Null is written when no shipment or payment method is held.
                    auftrag.VersandArtId = this._shipment?.ShipmentId ?? (int?)null;
                    auftrag.ZahlungsartId = this._payment?.ZahlungsArtId ?? (int?)null;
                    // A blank number from the in-memory order leaves AuftragsNr blank, which
                    // triggers the generation steps below.
                    auftrag.AuftragsNr = this._order.BestellNummer;
                    // A number generator configured at construction takes precedence. The number
                    // circle named by OrderNumberCicle is used only when no number exists after
                    // that.
                    if (this._numberConfiguration != null && String.IsNullOrWhiteSpace(auftrag.AuftragsNr))
                    {
                        var generationService = this.GetDependencyResolver().Resolve<INumberCircleGenerationService>();
                        if (!generationService.CanHandleConfiguration(this._numberConfiguration))
                        {
                            throw new InvalidOperationException("Die Nummergeneratoren Konfiguration kann nicht verarbeitet werden.");
                        }

                        var config = generationService.Deserialize(this._numberConfiguration);
                        auftrag.AuftragsNr = generationService.GenerateNumberAsync(config).ConfigureAwait(false).GetAwaiter().GetResult();
                    }

                    // The number circle is read through the second context, for the order's
                    // company.
                    if (String.IsNullOrWhiteSpace(auftrag.AuftragsNr))
                    {
                        String number = context.GetNumber(this.OrderNumberCicle, this._order.FirmaId, false);
                        auftrag.AuftragsNr = number;
                    }

                    if (this._daysForPayment.HasValue)
                    {
                        // Days above 127 are capped at 127. Convert.ToByte throws for negative
                        // values, which the catch also maps to 127, so -5 becomes 127.
                        if (this._daysForPayment.Value > 127)
                        {
                            auftrag.ZahlungszielTage = 127;
                        }
                        else
                        {
                            try
                            {
                                auftrag.ZahlungszielTage = (Int32)Convert.ToByte(this._daysForPayment.Value);
                            }
                            catch (Exception)
                            {
                                auftrag.ZahlungszielTage = 127;
                            }
                        }
                    }
                }

                // Currency, factors and these fields are written with fixed values on every save,
                // including saves of loaded orders.
                auftrag.VersandlandWaehrung = "EUR";
                auftrag.VersandlandWaehrungFaktor = 1.0M;
                auftrag.ExterneAuftragsnummer = this.Order.ExternalOrderNumber;
                auftrag.Waehrung = "EUR";
                auftrag.EbayUsername = String.Empty;
                auftrag.ShopZahlungsmodul = String.Empty;
                auftrag.Skonto = 0.0M;
                auftrag.MaxLiefertage = 0;
                auftrag.FulfillmentLieferantId = 0;
                auftrag.AuftragQuelleAktion = 0;
                // Everything from here up to the commit runs in one transaction on _context, using
                // the isolation level from the settings.
                using (var transaction = this._context.BeginTransaction(this._transactionLevel))
                {
                    try
                    {
                        // The customer service works on _context, so its changes are saved through
                        // the same context as the order.
                        var customerService = new CustomerService(this._context);
                        // The customer is only stored when a company was found.
                        if (company != null)
                        {
                            customerService.AddOrUpdateCustomer(this._customer, company);
                        }

                        if (custAddress != null)
                        {
                            customerService.AddOrUpdateCustomerAddress(custAddress);
                        }

                        try
                        {
                            // Customer number, group and VAT id are filled only when the order row
                            // does not already hold them. Errors here are logged and do not stop
                            // the save.
                            if (String.IsNullOrWhiteSpace(auftrag.KundenNr))
                            {
                                auftrag.KundenNr = this._customer.Kundennummer;
                            }

                            if (!auftrag.KundengruppeId.HasValue)
                            {
                                auftrag.KundengruppeId = this._customer.KundengruppenId;
                            }

                            if (String.IsNullOrWhiteSpace(auftrag.KundeUstId))
                            {
                                auftrag.KundeUstId = this._customer.UstId;
                            }
                        }
                        catch (Exception e)
                        {
                            logger.WarnFormat("Fehler beim setzen von Kunden Informationen: Message: {0}", e.Flatten("", false));
                        }

                        try
                        {
                            auftrag.Waehrung = "EUR";
                        }
                        catch (Exception e)
                        {
                            logger.WarnFormat("Fehler beim setzen von Auftrags Informationen: Message: {0}", e.Flatten("", false));
                        }

                        // This first SaveChanges gives a new Verkauf_Auftrag its AuftragId.
                        // EnsureAddress and the position inserts below depend on that id being
                        // set.
                        this._context.SaveChanges();

                        //DeliveryAddress
                        this.EnsureAddress(auftrag, 0, this._deliveryAddress).PostId = this._deliveryAddress.PostId;

                        // The invoice address takes the customer number before its order address
                        // row is built.
                        this._invoiceAddress.KundenNr = this._customer.Kundennummer;
                        //InvoiceAddress
                        this.EnsureAddress(auftrag, 1, this._invoiceAddress).PostId = this._invoiceAddress.PostId;

                        // Saves the two order address rows and the PostId values set on them.
                        this._context.SaveChanges();

                        this.CheckAddressPersistence(auftrag.AuftragId, 0);
                        this.CheckAddressPersistence(auftrag.AuftragId, 1);
                        // A loaded read-only order is cleared here before its positions are
                        // written. The read-only check further down sets the final value.
                        if (this._order.IstReadOnly.GetValueOrDefault())
                        {
                            auftrag.IstReadOnly = 0;
                        }

                        try
                        {
                            this._context.SaveChanges();
                        }
                        catch (Exception e)
                        {
                            logger.WarnFormat("Fehler beim Speichern der Bestellung. Nummer: {0}, Message:{1}", e, this.OrderNumber, e.Flatten("", false));
                            throw;
                        }

                        // Attributes removed and not set again are deleted; the others are written
                        // under the order's id, through the order service on this context.
                        using (var service = new OrderService(this._context))
                        {
                            // Deletes keys that were removed and not set again, under the order
                            // id, which is known by now.
                            foreach (var key in this._removedOrderAttributes.Where(x => !this._orderAttributes.ContainsKey(x)))
                            {
                                service.RemoveAttribute(auftrag.AuftragId, key);
                            }

                            // Every current attribute is written again, whether or not it changed.
                            foreach (var attribute in this._orderAttributes)
                            {
                                service.SetAttribute(auftrag.AuftragId, attribute.Key, attribute.Value);
                            }
                        }

                        // Removed positions that were saved before are deleted with the order;
                        // one never saved (id 0) has no row.
                        var removedPositionIds = this._positionsToRemove.SelectMany(this.FetchChildBom).Select(x => x.Reference.FinalPositionId).Where(x => x > 0).ToArray();
                        // The delete is only queued here. It is carried out by the next
                        // SaveChanges, which happens in the first position write or at the end.
                        this._context.Verkauf_AuftragPositions.RemoveRange(this._context.Verkauf_AuftragPositions.Where(x => removedPositionIds.Contains(x.AuftragPositionId)));

                        var removePositions = new List<PositionBomContainer>();
                        // Loaded positions arrive as a flat list. A child whose
                        // BestellStuecklistenId points at another position's BestellPosId is moved
                        // under that parent here. A child whose parent is not in the list loses
                        // its link instead.
                        foreach (var position in this._positions)
                        {
                            // A position whose BestellStuecklistenId equals its own id is a stored
                            // BOM parent, and it stays top level.
                            var partId = position.Container.Position.BestellStuecklistenId ?? 0;
                            if ((partId != 0) && (partId != position.Container.Position.BestellPosId))
                            {
                                // SingleOrDefault throws when two positions in the tree share the
                                // same BestellPosId.
                                var parentPosition = this._positions.SelectMany(this.FetchChildBom).SingleOrDefault(x => x.Container.Position.BestellPosId == partId);
                                // The link is cleared so the position is stored as a plain
                                // top-level line.
                                if (parentPosition == null)
                                {
                                    position.Container.Position.BestellStuecklistenId = null;
                                }
                                else
                                {
                                    parentPosition.Components.Add(position);
                                    removePositions.Add(position);
                                }
                            }
                        }

                        // Moved children are removed only after the loop, because _positions
                        // cannot change while it is being enumerated.
                        foreach (var removePosition in removePositions)
                        {
                            this._positions.Remove(removePosition);
                        }

                        foreach (var position in this._positions.SelectMany(this.FetchChildBom))
                        {
                            // A saved position that marks itself as a BOM parent but has no
                            // components left is cleared back to a plain position.
                            if (!position.Components.Any() && position.Container.Position.BestellStuecklistenId == position.Container.Position.BestellPosId && position.Reference.FinalPositionId > 0)
                            {
                                position.Container.Position.BestellStuecklistenId = null;
                            }
                        }

                        // Sort values are renumbered 1, 2, 3… depth-first in reference-sort order.
                        // This replaces the ×100 spacing used while editing, for example 200, 201,
                        // 300 become 1, 2, 3.
                        var newSort = 1;
                        foreach (var position in this._positions.OrderBy(x => x.Reference.Sort).ToArray())
                        {
                            this.PreProcessPositionRecursive(position, 0, ref newSort);
                        }

                        // Only top-level positions are considered when looking for the shipping
                        // line.
                        var shipmentPos = this._positions.Select(x => x.Container.Position).FirstOrDefault(x => x.PositionType == NPosType.Shipment);
                        if (shipmentPos != null && shipmentPos.PositionType == NPosType.Shipment)
                        {
                            // The shipping line takes the highest tax rate among the top-level
                            // positions, overriding what SetShipment set. If the whole order is
                            // tax-exempt, everything is already 0 after preprocessing.
                            shipmentPos.MwSt = this._positions.Max(x => x.Container.Position.MwSt);
                        }

                        // Each position write saves at once, inside the transaction, so a new
                        // position gets its id before its children are written.
                        foreach (var positionBomContainer in this._positions.OrderBy(x => x.Reference.Sort).ToArray())
                        {
                            var orderPos = positionBomContainer.Container.Position;
                            // The gross price is recalculated from the net price and the final tax
                            // rate, including the shipping line's raised rate.
                            orderPos.VkPreis = this.CalcGrossPrice(orderPos.VkNetto, orderPos.MwSt) ?? 0;
                            try
                            {
                                this.AddOrUpdateAuftragPosition(auftrag, orderPos);
                            }
                            catch (Exception e)
                            {
                                logger.WarnFormat("Fehler beim Speichern der Bestell Position. BestellNummer: {0}, PositionsArtikelnummer: {2}, Sortiernummer: {3}, Bezeichnung: {4}, Ist Stückliste {5}, Message:{1}", e,  this.OrderNumber, e.Flatten("",false), orderPos.ArtikelNummer, orderPos.Sort, orderPos.Bezeichnung, orderPos.BestellStuecklistenId != 0);
                                throw;
                            }

                            if (positionBomContainer.Components.Any())
                            {
                                // The parent is saved first so it has a BestellPosId. It is then
                                // saved again pointing at itself, which marks it as BOM parent
                                // before the children reference it.
                                orderPos.BestellStuecklistenId = orderPos.BestellPosId;
                                this.AddOrUpdateAuftragPosition(auftrag, orderPos);
                                // Components are written in list order. Each child is flattened
                                // and attached directly to the top-level parent.
                                foreach (var p in positionBomContainer.Components)
                                {
                                    // Children are written with zero prices because the parent
                                    // carries the price. Nested BOMs also add ">>"/"<<" text lines
                                    // around their parts.
                                    foreach (var chilPos in this.ProcessComponentRecursive(orderPos, p, 0))
                                    {
                                        // All flattened lines point at the top-level parent,
                                        // including parts of nested BOMs and their text lines.
                                        chilPos.BestellStuecklistenId = orderPos.BestellPosId;
                                        chilPos.VkNetto = 0M;
                                        chilPos.EkNetto = 0M;
                                        chilPos.VkPreis = 0M;

                                        try
                                        {
                                            this.AddOrUpdateAuftragPosition(auftrag, chilPos);
                                        }
                                        catch (Exception e)
                                        {
                                            logger.WarnFormat("Fehler beim Speichern der Bestell Position für Stücklisten. BestellNummer: {0}, PositionsArtikelnummer: {2}, Sortiernummer: {3}, Bezeichnung: {4}, Ist Stücklisten Vater: {5}, Message:{1}", e, this.OrderNumber, e.Flatten("", false), orderPos.ArtikelNummer, orderPos.Sort, orderPos.Bezeichnung, orderPos.BestellStuecklistenId != orderPos.BestellPosId);
                                            throw;
                                        }
                                    }
                                }
                            }
                        }

                        // Null leaves Storno and the delivery state as stored.
                        if (this._isOrderCanceled.HasValue)
                        {
                            if (this._isOrderCanceled.Value)
                            {
                                // A canceled order is also set to delivery state 2. Un-canceling
                                // only clears Storno and leaves KomplettAusgeliefert unchanged.
                                auftrag.KomplettAusgeliefert = 2;
                            }

                            auftrag.Storno = this._isOrderCanceled.Value;
                        }

                        if (this._allowOwnInvoice.HasValue)
                        {
                            // Reads the value stored before this save. The untracked query is not
                            // affected by the change that follows.
                            var ctxOrder = this._context.Verkauf_Auftrags.AsNoTracking().SingleOrDefault(x => x.AuftragId == auftrag.AuftragId);
                            if (ctxOrder != null)
                            {
                                // For example, allowOwnInvoice true gives 0 and false gives 1.
                                auftrag.IstExterneRechnung = ToByte(!this._allowOwnInvoice.Value);

                                // Switching from external invoice back to own invoice also lifts
                                // the read-only flag, based on the value stored before this save.
                                if (auftrag.IstExterneRechnung != 1 && ctxOrder.IstExterneRechnung == 1)
                                {
                                    auftrag.IstReadOnly = 0;
                                }
                            }
                        }

                        // An explicit SetReadOnly wins. Otherwise a loaded read-only order stays
                        // read-only.
                        if (this._order.IstReadOnly == true || this._isReadOnly.HasValue)
                        {
                            auftrag.IstReadOnly = ToByte(this._isReadOnly ?? this._order.IstReadOnly);
                        }

                        // Writes the cancel, invoice and read-only flags before the commit.
                        this._context.SaveChanges();
                        // The recalculation below runs after commit, so it is outside the
                        // transaction; a failure there does not roll back the order.
                        transaction.Commit();
                        try
                        {
                            // The recalculation procedure receives the order id through a
                            // table-valued parameter.
                            var udt = new Verkauf_TypeSpAuftragEckdatenBerechnen
                            {
                                AuftragId = auftrag.AuftragId
                            };
                            this._context.Verkauf_SpAuftragEckdatenBerechnen(udt.CreateUdt());
                        }
                        catch (Exception)
                        {
                            // If the table-valued parameter call fails, the same procedure is sent
                            // as raw SQL. The only interpolated value is the integer AuftragId.
                            // The call is asynchronous and not awaited.
                            var executeStr = "DECLARE @Auftrag Verkauf.TYPE_spAuftragEckdatenBerechnen;"
                                             + $"INSERT INTO @Auftrag (kAuftrag) VALUES ({auftrag.AuftragId});"
                                             + "EXEC [Verkauf].[spAuftragEckdatenBerechnen] @Auftrag;";

                            this._context.Database.ExecuteSqlCommandAsync(executeStr);
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure before the commit undoes all writes on _context, including
                        // positions already saved one by one.
                        transaction.Rollback();
                        throw;
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged with the order id, or with nothing when no row was built,
                // and then rethrown.
                logger.ErrorFormat("Fehler beim Speichern des Auftrags ID = " + auftrag?.AuftragId, e);
                throw;
            }
            finally
            {
                sw.Stop();
                logger.DebugFormat(CultureInfo.CurrentCulture, "Verarbeitung des Auftrags in {0} erledigt", sw.Elapsed);

                // A context passed in by the caller stays open for the caller to dispose.
                if (!this._contextInjected)
                {
                    this._context.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns the existing order address of the given type unchanged, so on a loaded order
        /// only the PostId set by the caller changes. Type 0 is used for the delivery address and 1
        /// for the invoice address.
        /// </summary>
        private Verkauf_AuftragAdresse EnsureAddress(Verkauf_Auftrag auftrag, int addressType, IBaseAdresse sourceAddress)
        {
            var orderAddress = this._context.Verkauf_AuftragAdresses.FirstOrDefault(x => x.AuftragId == auftrag.AuftragId && x.Typ == addressType);
            if (orderAddress != null)
            {
                return orderAddress;
            }

            logger.DebugFormat($"Addresse von Typ={addressType} des Auftrags={auftrag.AuftragId} nicht geladen. Daher wird dieser neu angelegt.");

            // A new row copies the source address and takes KundeId from the order row. Land comes
            // from CountryName, and Iso from CountryIso.
            orderAddress = new Verkauf_AuftragAdresse
            {
                Typ = (Byte)addressType,
                AuftragId = auftrag.AuftragId,
                KundeId = auftrag.KundeId,
                Firma = sourceAddress.Firma,
                Anrede = sourceAddress.Anrede,
                Titel = sourceAddress.Titel,
                Vorname = sourceAddress.Vorname,
                Name = sourceAddress.Name,
                Strasse = sourceAddress.Strasse,
                Plz = sourceAddress.Plz,
                Ort = sourceAddress.Ort,
                Land = sourceAddress.CountryName,
                Tel = sourceAddress.Tel,
                Zusatz = sourceAddress.Zusatz,
                AdressZusatz = sourceAddress.AdressZusatz,
                Mobil = sourceAddress.Mobil,
                Mail = sourceAddress.Mail,
                Fax = sourceAddress.Fax,
                Bundesland = sourceAddress.Bundesland,
                Iso = sourceAddress.CountryIso
            };

            // Only added to the context. The next SaveChanges in DisposeManaged stores it.
            this._context.Verkauf_AuftragAdresses.Add(orderAddress);

            return orderAddress;
        }

        private void CheckAddressPersistence(int auftragId, int addressType)
        {
            var addressEntity = this._context.Verkauf_AuftragAdresses.FirstOrDefault(x => x.AuftragId == auftragId && x.Typ == addressType);
        }

        /// <summary>
        /// Null and false both map to 0.
        /// </summary>
        private static byte ToByte(Boolean? value)
        {
            return ((Boolean?)value == true) ? (Byte) 1 : (Byte) 0;
        }

        /// <summary>
        /// Inserts or updates one Verkauf_AuftragPosition row and saves immediately. It returns the
        /// row id and requires the concrete OrderPosition type.
        /// </summary>
        public int AddOrUpdateAuftragPosition(Verkauf_Auftrag auftrag, IBestellPos position)
        {
            this.CheckDisposed();
            var pos = position as OrderPosition;
            if (pos == null)
            {
                throw new ArgumentException("Falscher Type", nameof(position));
            }

            // A BestellPosId of 0 finds no row, so new positions are inserted. Each insert saves
            // at once so the generated id is written back into the OrderPosition.
            var posEntity = this._context.Verkauf_AuftragPositions.SingleOrDefault(x => x.AuftragPositionId == position.BestellPosId);
            if (posEntity == null)
            {
                // The tax class comes from the product, or 1 when the position has no product.
                var product = this._context.Products.FirstOrDefault(p => p.ArtikelId == pos.ArtikelId);
                // On insert, note, unit and article number null become empty strings,
                // configuration ids are null, and the fixed totals stay null.
                posEntity = new Verkauf_AuftragPosition
                {
                    AuftragPositionId = pos.BestellPosId,
                    AuftragId = auftrag.AuftragId,
                    ArtikelId = pos.ArtikelId,
                    Anzahl = pos.Anzahl,
                    Reserviert = true,
                    Name = pos.Bezeichnung,
                    NameStandard = pos.DefaultBezeichnung,
                    SteuerklasseId = product?.SteuerklasseId ?? 1,
                    Type = (Byte)pos.PositionType,
                    EkNetto = pos.EkNetto,
                    VkNetto = pos.VkNetto,
                    Hinweis = pos.Hinweis ?? String.Empty,
                    MwSt = pos.MwSt,
                    Rabatt = pos.Rabatt,
                    Sort = pos.Sort,
                    Einheit = pos.Unit ?? String.Empty,
                    ArtNr = pos.ArtikelNummer ?? String.Empty,
                    KonfigVaterId = null,
                    KonfigItemId = null,
                    AmazonBestellungPosId = pos.AmazonBestellungPosId,
                    AuftragStuecklisteId = pos.BestellStuecklistenId,
                    EbayTransactionId = null,
                    Faktor = 1.0M,
                    SteuerschluesselId = null,
                    WertNettoGesamtFixiert = null,
                    WertBruttoGesamtFixiert = null,
                    HatUpload = pos.HatUpload > 0
                };

                this._context.Verkauf_AuftragPositions.Add(posEntity);
                this._context.SaveChanges();
                // The generated id is written back, so the position is updated rather than
                // inserted on later calls and can serve as a BOM parent id.
                var newPositionId = pos.BestellPosId = posEntity.AuftragPositionId;

                return newPositionId;
            }

            posEntity.AuftragPositionId = pos.BestellPosId;
            // Updates take the order id from the position itself, which CheckPosForStorage has
            // already aligned with the order.
            posEntity.AuftragId = pos.BestellungId;
            posEntity.ArtikelId = pos.ArtikelId;
            posEntity.Anzahl = pos.Anzahl;
            posEntity.Name = pos.Bezeichnung;
            posEntity.NameStandard = pos.DefaultBezeichnung;
            // On update, the tax class is taken from the product as on insert, and the fixed totals
            // are recomputed as quantity × net and quantity × gross. For example, 3 × 10.00 gives a
            // net total of 30.00.
            posEntity.SteuerklasseId = this._context.Products.FirstOrDefault(p => p.ArtikelId == pos.ArtikelId)?.SteuerklasseId ?? 1;
            posEntity.Type = (Byte)pos.PositionType;
            posEntity.EkNetto = pos.EkNetto;
            posEntity.VkNetto = pos.VkNetto;
            // On update, null note and unit values are written as they are, unlike on insert.
            posEntity.Hinweis = pos.Hinweis;
            posEntity.MwSt = pos.MwSt;
            posEntity.Rabatt = pos.Rabatt;
            posEntity.Sort = pos.Sort;
            posEntity.Einheit = pos.Unit;
            posEntity.ArtNr = pos.ArtikelNummer;
            posEntity.KonfigItemId = pos.KonfigItemId;
            posEntity.AmazonBestellungPosId = pos.AmazonBestellungPosId;
            posEntity.AuftragStuecklisteId = pos.BestellStuecklistenId;
            posEntity.WertNettoGesamtFixiert = pos.Anzahl * pos.VkNetto;
            posEntity.WertBruttoGesamtFixiert = pos.Anzahl * pos.VkPreis;
            posEntity.HatUpload = pos.HatUpload > 0;
            // Each update saves at once, inside the caller's transaction.
            this._context.SaveChanges();
            return posEntity.AuftragPositionId;
        }

        #endregion

        /// <summary>
        /// Identifies a position within this context: by a temporary GUID before saving, and by the
        /// live database id after it.
        /// </summary>
        private class PositionReference : PositionReferenceBase
        {
            private readonly OrderPosition _orderPosition;

            public PositionReference(OrderPosition orderPosition, Int32 initialSort)
            {
                this._orderPosition = orderPosition;
                this.Sort = initialSort;
            }

            /// <summary>
            /// A new GUID identifies positions before they receive a database id.
            /// </summary>
            public override Guid PositionTempId { get; } = Guid.NewGuid();

            /// <summary>
            /// Fixed at creation. The save renumbers OrderPosition.Sort but not this value, so
            /// Before, After and the save ordering keep using the ×100 slots.
            /// </summary>
            public override Int32 Sort { get; }

            /// <summary>
            /// Read live from the position, so it becomes non-zero as soon as
            /// AddOrUpdateAuftragPosition writes the new id back.
            /// </summary>
            public override Int32 FinalPositionId => this._orderPosition.BestellPosId;
        }

        /// <summary>
        /// Pairs the order position with its product and its reference. Product is null for free
        /// text lines.
        /// </summary>
        private class PositionContainer : PositionBase
        {
            public PositionContainer(OrderPosition orderPosition, Article product, Int32 initialSort)
            {
                this.Position = orderPosition;
                this.Product = product;
                // A new reference is created per container, so every container has its own
                // temporary GUID.
                this.PositionReference = new PositionReference(orderPosition, initialSort);
            }

            public override IPositionReference Reference => this.PositionReference;

            public PositionReference PositionReference { get; }

            public OrderPosition Position { get; }

            public Article Product { get; }

            public override IBestellPos PositionItem => this.Position;
        }

        /// <summary>
        /// A node in a position tree. Components hold child positions, and adding through a node
        /// creates the child by the owning context's rules.
        /// </summary>
        private class PositionBomContainer : OrderBomHelperBase
        {
            private readonly OrderManagementContext _owner;

            public PositionContainer Container { get; }

            /// <summary>
            /// Filled by AddPositionAsync for new BOM components, and by the save step for loaded
            /// children.
            /// </summary>
            public IList<PositionBomContainer> Components { get; } = new List<PositionBomContainer>();

            /// <summary>To make rekursion of positions with child positions possible</summary>
            public PositionBomContainer(PositionContainer container, OrderManagementContext owner)
            {
                this._owner = owner;
                this.Container = container;
            }

            /// <summary>
            /// Builds the inner container from a position, its product and a sort slot. The owner
            /// supplies the rules for adding components.
            /// </summary>
            public PositionBomContainer(OrderPosition orderPosition, Article product, Int32 initialSort, OrderManagementContext owner)
            {
                this._owner = owner;
                this.Container = new PositionContainer(orderPosition, product, initialSort);
            }

            public override IPositionReference Reference => this.Container.Reference;

            /// <summary>
            /// The child is built by the owner but is not added to _positions. It still takes a
            /// slot from the owner's sort counter.
            /// </summary>
            protected override async Task<IOrderBomHelper> AddPositionAsync(IOrderManagementPositionSettings builderSettings, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
            {
                var container = await this._owner.AddPositionInternalAsync(builderSettings, cancellationToken).ConfigureAwait(false);
                this.Components.Add(container);
                return container;
            }
        }
    }
}
