/*
 * Builds an order step by step through a chainable contract: the setters and adders return the
 * same context, so calls such as SetCustomer(...).SetPaymentMethod(...).AddArticlePosition(...)
 * can be written as one expression. Order header, customer, shipment and positions have overloads
 * taking an id, a number or a model object, and the position methods have twin overloads with an
 * out parameter for the position's sort number. Free-form attributes are string key and value
 * pairs, with typed reads and writes over IConvertible structs. The context is IDisposable, so
 * callers should dispose it, for example with a using block.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Properties;

namespace Torlenex.JTLWawi.Fluent
{
    internal interface IOrderContextFluent : IDisposable
    {
        #region  Properties
        string OrderNumber { get; }
        string ExternalOrderNumber { get; }
        IEnumerable<KeyValuePair<string, string>> OrderAttributes { get; }
        IEnumerable<IBestellPos> OrderPositions { get; }
        #endregion

        #region Order

        IOrderContextFluent SetOrderNumber(string orderNumber);

        IOrderContextFluent SetExternalOrderNumber(string externalOrderNumber);

        /// <summary>
        /// Three overloads set the delivery address: from loose fields, from a stored address id,
        /// or from an ILieferadresse object; SetDeliveryAddressAsInvoiceAddress is a separate call.
        /// </summary>
        IOrderContextFluent SetDeliveryAddress(string salutation, string title, string company, string companyExtension, 
            string givenName, string surName, string street, string addressExtension, string zipCode, string city,
            string state, string countryFullOrIso, string phoneNumber, string faxNumber, string mobileNumber, string mailAddress,
            bool safeDeliveryAddress = false);

        IOrderContextFluent SetDeliveryAddress(int deliveryAddressId);
        IOrderContextFluent SetDeliveryAddress(ILieferadresse deliveryAddress);

        IOrderContextFluent SetDeliveryAddressAsInvoiceAddress();
        
        /// <summary>
        /// SetCustomer also has overloads in the Customer region that take loose address fields,
        /// and its out form hands back the resulting IKunde so it can be reused.
        /// </summary>
        IOrderContextFluent SetCustomer(IKunde customer);
        
        IOrderContextFluent SetPaymentMethod(int paymentId);
        IOrderContextFluent SetPaymentMethod(IZahlungsArt payment);

        /// <summary>
        /// User and company are always supplied together, either as ids or as objects, so this
        /// contract never sets one without the other.
        /// </summary>
        IOrderContextFluent SetUserAndCompany(int userId, int firmaId);
        IOrderContextFluent SetUserAndCompany(IBenutzer user, IFirma company);
        #endregion Order

        #region Customer
        IOrderContextFluent SetCustomer(string salutation, string title, string company, string companyExtension,
            string givenName, string surName, string street, string addressExtension, string zipCode, string city,
            string state, string countryFullOrIso, string phoneNumber, string faxNumber, string mobileNumber, string mailAddress, string customerNumber = null);
        
        IOrderContextFluent SetCustomer(out IKunde customer, string salutation, string title, string company, string companyExtension,
            string givenName, string surName, string street, string addressExtension, string zipCode, string city,
            string state, string countryFullOrIso, string phoneNumber, string faxNumber, string mobileNumber, string mailAddress, string customerNumber = null);
        #endregion Customer

        #region Positions

        /// <summary>
        /// Shipment overloads take an id or an IShipmentType; price, tax and discount are nullable
        /// and default to null, so a caller can leave any of them unset instead of passing zero.
        /// </summary>
        IOrderContextFluent SetShipment(int shipmentId, decimal? salesPriceGross = null, decimal? tax = null, decimal? discount = null);
        IOrderContextFluent SetShipment(IShipmentType shipment, decimal? salesPriceGross = null, decimal? tax = null, decimal? discount = null);
        
        /// <summary>
        /// The out posSortNumber variants return a position sort number through the out parameter
        /// and still return the context for chaining.
        /// </summary>
        IOrderContextFluent SetShipment(out int posSortNumber, int shipmentId, decimal? salesPriceGross = null, decimal? tax = null, decimal? discount = null);
        IOrderContextFluent SetShipment(out int posSortNumber, IShipmentType shipment, decimal? salesPriceGross = null, decimal? tax = null, decimal? discount = null);

        /// <summary>
        /// A free position needs an explicit position name and salesPriceNet, whereas the article
        /// positions make both optional.
        /// </summary>
        IOrderContextFluent AddFreePosition(string articleNumber, decimal quantity, string positionName, decimal salesPriceNet,
            decimal? tax = null, decimal? discount = null, string comment = null);

        /// <summary>
        /// Article positions can be identified by id, by article number or by an IArtikel; the net
        /// price, tax and discount are nullable.
        /// </summary>
        IOrderContextFluent AddArticlePosition(int articleId, decimal quantity, string positionName = null,
            decimal? salesPriceNet = null, decimal? tax = null, decimal? discount = null, string comment = null);

        IOrderContextFluent AddArticlePosition(string articleNumber, decimal quantity, string positionName = null,
            decimal? salesPriceNet = null, decimal? tax = null, decimal? discount = null, string comment = null);

        IOrderContextFluent AddArticlePosition(IArtikel article, decimal quantity, string positionName = null, decimal? salesPriceNet = null,
            decimal? tax = null, decimal? discount = null, string comment = null);


        
        IOrderContextFluent AddFreePosition(out int posSortNumber, string articleNumber, decimal quantity, string positionName, decimal salesPriceNet,
            decimal? tax = null, decimal? discount = null, string comment = null);

        IOrderContextFluent AddArticlePosition(out int posSortNumber, int articleId, decimal quantity, string positionName = null,
            decimal? salesPriceNet = null, decimal? tax = null, decimal? discount = null, string comment = null);

        IOrderContextFluent AddArticlePosition(out int posSortNumber, string articleNumber, decimal quantity, string positionName = null,
            decimal? salesPriceNet = null, decimal? tax = null, decimal? discount = null, string comment = null);

        IOrderContextFluent AddArticlePosition(out int posSortNumber, IArtikel article, decimal quantity, string positionName = null, decimal? salesPriceNet = null,
            decimal? tax = null, decimal? discount = null, string comment = null);

        #endregion

        #region attributes

        /// <summary>
        /// Attribute checks, removal and reads return values instead of the context, so they end a
        /// chain; RemoveAttribute reports its outcome through the bool.
        /// </summary>
        bool ExistAttribute(string key);

        bool RemoveAttribute(string key);

        IOrderContextFluent SetAttribute(string key, string value);


        string GetAttribute(string name);
        /// <summary>
        /// Typed reads limit T to IConvertible structs and return T?, and the optional
        /// IFormatProvider controls culture-dependent conversion, for example of decimals held as
        /// text.
        /// </summary>
        T? GetAttribute<T>(string name, IFormatProvider provider = null) where T : struct, IConvertible;

        /// <summary>
        /// Unlike SetAttribute(string, string), this generic overload returns void and cannot be
        /// chained.
        /// </summary>
        void SetAttribute<T>(string key, T? value, IFormatProvider provider = null) where T : struct, IConvertible;

        #endregion
    }

}
