using System;
using System.Collections.Generic;
using System.Linq;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Shipment;

namespace Torlenex.JTLWawi.Context
{
    /// <summary>
    /// Working context for one order. Addresses, customer, positions, attributes and release
    /// information are all changed through this object.
    /// </summary>
    public interface IOrderContext : IEntityContext, IDisposable
    {
        /// <summary>
        /// The order number of this context
        /// </summary>
        string OrderNumber { get; set; }
        /// <summary>
        /// The order entity this context works on.
        /// </summary>
        IBestellung Order { get; }
        /// <summary>
        /// Positions of this order as IBestellPos entries.
        /// </summary>
        IEnumerable<IBestellPos> OrderPositions { get; }
        /// <summary>
        /// An order number separate from OrderNumber, e.g. one taken from the shop.
        /// </summary>
        string ExternalOrderNumber { get; set; }
        /// <summary>
        /// Order attributes as key/value string pairs. Keys are the same names used by
        /// ExistAttribute, GetAttribute, SetAttribute and RemoveAttribute.
        /// </summary>
        IEnumerable<KeyValuePair<string, string>> OrderAttributes { get; }
        
        
        /// <summary>
        /// Returns an invoice context for this order.
        /// </summary>
        IInvoiceContext GetInvoice();

        /// <summary>
        /// Sets the Invoice address of the order to the address of the preassigned
        /// customer. (An entry with all address fields will be created and stored on the database).
        /// </summary>
        void SetInvoiceAddressFromCustomer();

        /// <summary>
        /// Sets the invoice address of the order, using the provided values
        /// (and converts the country from the country fullname OR from the IsoCode)
        /// </summary>
        /// <param name="salutation"></param>
        /// <param name="title"></param>
        /// <param name="company"></param>
        /// <param name="companyExtension"></param>
        /// <param name="givenName"></param>
        /// <param name="surName"></param>
        /// <param name="street"></param>
        /// <param name="addressExtension"></param>
        /// <param name="zipCode"></param>
        /// <param name="city"></param>
        /// <param name="state"></param>
        /// <param name="countryFullOrIso"></param>
        /// <param name="phoneNumber"></param>
        /// <param name="faxNumber"></param>
        /// <param name="mobileNumber"></param>
        /// <param name="mailAddress"></param>
        void SetInvoiceAddress(string salutation,
            string title,
            string company,
            string companyExtension,
            string givenName,
            string surName,
            string street,
            string addressExtension,
            string zipCode,
            string city,
            string state,
            string countryFullOrIso,
            string phoneNumber,
            string faxNumber,
            string mobileNumber,
            string mailAddress);

        /// <summary>
        /// Sets the invoice address of the order, using the provided values
        /// (and converts the country from the country fullname OR from the IsoCode)
        /// </summary>
        /// <param name="invoiceAddress"></param>
        void SetInvoiceAddress(IBaseAdresse invoiceAddress);

        /// <summary>
        /// Sets the delivery address from an address object, containing a country (with iso set)
        /// </summary>
        /// <param name="salutation"></param>
        /// <param name="title"></param>
        /// <param name="company"></param>
        /// <param name="companyExtension"></param>
        /// <param name="givenName"></param>
        /// <param name="surName"></param>
        /// <param name="street"></param>
        /// <param name="addressExtension"></param>
        /// <param name="zipCode"></param>
        /// <param name="city"></param>
        /// <param name="state"></param>
        /// <param name="countryFullOrIso"></param>
        /// <param name="phoneNumber"></param>
        /// <param name="faxNumber"></param>
        /// <param name="mobileNumber"></param>
        /// <param name="mailAddress"></param>
        /// <param name="safeDeliveryAddress"></param>
        void SetDeliveryAddress(string salutation,
            string title,
            string company,
            string companyExtension,
            string givenName,
            string surName,
            string street,
            string addressExtension,
            string zipCode,
            string city,
            string state,
            string countryFullOrIso,
            string phoneNumber,
            string faxNumber,
            string mobileNumber,
            string mailAddress,
            bool safeDeliveryAddress = false);

        /// <summary>
        /// sets the delivery address (previous stored, using the address id).
        /// </summary>
        /// <param name="deliveryAddressId"></param>
        void SetDeliveryAddress(int deliveryAddressId);

        /// <summary>
        /// Sets the delivery Address using a IAddress instance (for example from the root context,
        /// featuring a customer (IKunde) context) 
        /// </summary>
        /// <param name="deliveryAddress"></param>
        /// <param name="safeDeliveryAddress"></param>
        void SetDeliveryAddress(ILieferadresse deliveryAddress, bool safeDeliveryAddress = false);

        
        /// <summary>
        /// Sets the delivery Address using a IAddress instance (for example from the root context,
        /// featuring a customer (IKunde) context) 
        /// </summary>
        /// <param name="deliveryAddress"></param>
        /// <param name="safeDeliveryAddress"></param>
        void SetDeliveryAddress(IBaseAdresse deliveryAddress, bool safeDeliveryAddress = false);

        /// <summary>
        /// Sets the delivery address from the order's current invoice address. Set the invoice
        /// address before calling this, otherwise the copy takes whatever invoice address the order
        /// already has.
        /// </summary>
        void SetDeliveryAddressAsInvoiceAddress();

        /// <summary>
        /// sets a new customer on this context using the provided values
        /// </summary>
        /// <param name="customer"></param>
        void SetCustomer(IKunde customer);

        /// <summary>
        /// sets a new customer on this context using the provided values
        /// and creates a new kunde instance (as customer)
        /// </summary>
        /// <param name="salutation"></param>
        /// <param name="title"></param>
        /// <param name="company"></param>
        /// <param name="companyExtension"></param>
        /// <param name="givenName"></param>
        /// <param name="surName"></param>
        /// <param name="street"></param>
        /// <param name="addressExtension"></param>
        /// <param name="zipCode"></param>
        /// <param name="city"></param>
        /// <param name="state"></param>
        /// <param name="countryFullOrIso"></param>
        /// <param name="phoneNumber"></param>
        /// <param name="faxNumber"></param>
        /// <param name="mobileNumber"></param>
        /// <param name="mailAddress"></param>
        IKunde SetCustomer(string salutation,
            string title,
            string company,
            string companyExtension,
            string givenName,
            string surName,
            string street,
            string addressExtension,
            string zipCode,
            string city,
            string state,
            string countryFullOrIso,
            string phoneNumber,
            string faxNumber,
            string mobileNumber,
            string mailAddress,
            string customerNumber = null);

        /// <summary>
        /// Adds or replaces the existing shipment configuration (shipment error warning on awaring)
        /// </summary>
        /// <param name="shipmentId"></param>
        /// <param name="salesPriceGross"></param>
        /// <param name="tax"></param>
        /// <param name="discount"></param>
        /// <returns></returns>
        int SetShipment(int shipmentId, decimal? salesPriceGross = null, decimal? tax = null, decimal? discount = null);
        
        /// <summary>
        /// Adds or replaces the existing shipment configuration (shipment error warning on awaring)
        /// </summary>
        /// <param name="shipment"></param>
        /// <param name="salesPriceGross"></param>
        /// <param name="tax"></param>
        /// <param name="discount"></param>
        /// <returns></returns>
        int SetShipment(IShipmentType shipment, decimal? salesPriceGross = null, decimal? tax = null, decimal? discount = null);

        /// <summary>
        /// Adds or replaces the existing payment method of this invoice.
        /// </summary>
        /// <param name="paymentId"></param>
        void SetPaymentMethod(int paymentId);

        /// <summary>
        /// Adds or replaces the existing payment method of this invoice.
        /// </summary>
        /// <param name="payment"></param>
        void SetPaymentMethod(IZahlungsArt payment);
        
        /// <summary>
        /// Adds position without any refenece to an article.
        /// Use this for a personal free position
        /// </summary>
        /// <param name="articleNumber"></param>
        /// <param name="quantity"></param>
        /// <param name="positionName"></param>
        /// <param name="salesPriceNet"></param>
        /// <param name="tax"></param>
        /// <param name="discount"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        int AddFreePosition(string articleNumber, decimal quantity, string positionName, decimal salesPriceNet, decimal? tax = null, decimal? discount = null, string comment = null);

        /// <summary>
        /// Add an order position with basic information
        /// </summary>
        /// <param name="articleId"></param>
        /// <param name="quantity"></param>
        /// <param name="positionName"></param>
        /// <param name="salesPriceNet"></param>
        /// <param name="tax"></param>
        /// <param name="discount"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        int AddArticlePosition(int articleId, decimal quantity, string positionName = null, decimal? salesPriceNet = null,
            decimal? tax = null, decimal? discount = null, string comment = null);

        /// <summary>
        /// Add an order position with basic information
        /// </summary>
        /// <param name="articleNumber"></param>
        /// <param name="quantity"></param>
        /// <param name="positionName"></param>
        /// <param name="salesPriceNet"></param>
        /// <param name="tax"></param>
        /// <param name="discount"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        int AddArticlePosition(string articleNumber, decimal quantity, string positionName = null, decimal? salesPriceNet = null,
            decimal? tax = null, decimal? discount = null, string comment = null);
        
        /// <summary>
        /// Add a order position with basic information.
        /// </summary>
        /// <param name="article"></param>
        /// <param name="quantity"></param>
        /// <param name="positionName"></param>
        /// <param name="salesPriceNet"></param>
        /// <param name="tax"></param>
        /// <param name="discount"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        int AddArticlePosition(IArtikel article, decimal quantity, string positionName = null, decimal? salesPriceNet = null,
            decimal? tax = null, decimal? discount = null, string comment = null);

        /// <summary>
        /// Changes the user which created the order + the company linked with this order.
        /// (Can help to reference a order to a different company or user than selected on selected)
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="firmaId"></param>
        void SetUserAndCompany(int userId, int firmaId);

        /// <summary>
        /// Changes the user which created the order + the company linked with this order.
        /// (Can help to reference a order to a different company or user than selected on selected)
        /// </summary>
        /// <param name="user"></param>
        /// <param name="company"></param>
        void SetUserAndCompany(IBenutzer user, IFirma company);

        /// <summary>
        /// Sets the order language by its id. The overloads below take the ISO code or an
        /// ISpracheUsed entity.
        /// </summary>
        void SetLanguage(int langId);
        /// <summary>
        /// Sets the platform by id. Overloads take an identity string or an IPlattform entity.
        /// </summary>
        void SetPlatform(int platformId);
        void SetPlatform(string platformIdentity);
        void SetPlatform(IPlattform platform);
        void SetLanguage(string langIso);
        void SetLanguage(ISpracheUsed lang);
        /// <summary>
        /// Reports whether an order attribute with this key exists.
        /// </summary>
        bool ExistAttribute(string key);
        /// <summary>
        /// Removes the attribute with this key. The bool return reports the outcome, so a missing
        /// key does not have to be checked with ExistAttribute first.
        /// </summary>
        bool RemoveAttribute(string key);

        /// <summary>
        /// Writes an attribute value as a string under the given key.
        /// </summary>
        void SetAttribute(string key, string value);
        
        /// <summary>
        /// Reads an attribute value as a string by name.
        /// </summary>
        string GetAttribute(string name);

        /// <summary>
        /// Sets the discount of the order.
        /// </summary>
        void SetDiscount(decimal discount);
        
        /// <summary>
        /// Time for payment in whole days, unlike the builder's IWithTimeForPayment, which takes a
        /// TimeSpan.
        /// </summary>
        void SetTimeForPayment(int daysForPayment);

        /// <summary>
        /// Typed read of an attribute. The result is nullable because T is constrained to a value
        /// type, so an absent value can be returned as null. The optional provider supplies the
        /// format used when converting the stored string.
        /// </summary>
        T? GetAttribute<T>(string name, IFormatProvider provider = null) where T : struct, IConvertible;
        
        /// <summary>
        /// Typed write of an attribute. The value is nullable and converted with the optional
        /// format provider; use the same provider as GetAttribute&lt;T&gt; so values round-trip.
        /// </summary>
        void SetAttribute<T>(string key, T? value, IFormatProvider provider = null) where T : struct, IConvertible;
        
        /// <summary>
        /// Creates a WMS order release for the given user with the part-delivery, pre-picking and
        /// delivery-lock flags, and returns its information. All flags default to false.
        /// </summary>
        IOrderReleaseInformation SetWmsOrderRelease(int userId, bool partDeliveryAllowed = false, bool prePickingEnabled = false, bool wmsDeliveryLocked = false);
        /// <summary>
        /// The current release information. AllOrderReleaseInformations holds the full set.
        /// </summary>
        IOrderReleaseInformation CurrentOrderReleaseInformation { get; }
        /// <summary>
        /// All release information entries of this order.
        /// </summary>
        IEnumerable<IOrderReleaseInformation> AllOrderReleaseInformations { get; }
        /// <summary>
        /// Delivery-note positions that belong to this order.
        /// </summary>
        IEnumerable<ILieferscheinPos> DeliveredPositions { get; }
        /// <summary>
        /// Shipment packages of this order.
        /// </summary>
        IEnumerable<IVersand> ShipmentPackages { get; }
    }
}
