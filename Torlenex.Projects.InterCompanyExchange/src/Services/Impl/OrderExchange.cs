/*
 * Builds or edits one JTL order for one tenant through an order management context, which it
 * creates from the tenant's order service found via the dependency resolver. One constructor
 * starts a new order for a customer id and marks its platform; the other opens an existing order
 * under the isolation level from the settings. Position, address, payment and shipment calls
 * mostly forward to that context, with the position overloads funnelled into one builder routine
 * that waits for the asynchronous add. The instance owns both the context and the service and
 * releases them in Dispose.
 */
using System;
using Common.Logging;
using JetBrains.Annotations;
using System.Collections.Generic;
using System.Linq;
using Catel;
using Catel.IoC;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.InterCompanyExchange.Properties;
using Torlenex.JTLWawi.Settings.Builder;
// ReSharper disable PossibleMultipleEnumeration

namespace Torlenex.Projects.InterCompanyExchange.Services.Impl;

internal class OrderExchange : IOrderExchange, IDisposable
{
    #region statische felder
    private static readonly ILog logger = LogManager.GetLogger<OrderExchange>();
    #endregion

    #region Konstruktoren
    /// <summary>
    /// Starts a new order: NewOrder on the context builder, then platform and customer are set on
    /// it.
    /// </summary>
    public OrderExchange([NotNull] IMandant tenant,
                         [NotNull] int customerId)
    {
        if (tenant == null)
        {
            throw new ArgumentNullException(nameof(tenant));
        }
        // A customer id of 0 is refused, and an ArgumentNullException is thrown for it.
        if (customerId == 0)
        {
            throw new ArgumentNullException(nameof(customerId));
        }

        var jtlWawiDatabaseService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();
        _service = jtlWawiDatabaseService.GetElementByTenant<IOrderService>(tenant);
        _orderContext = _service.CreateOrderManagementContext(x => x.NewOrder());
        // nameof gives the literal text InterCompanyExchange as the platform name.
        _orderContext.SetPlatform(nameof(InterCompanyExchange));
        _orderContext.SetCustomer(customerId);
    }

    /// <summary>
    /// Opens an existing order rather than creating one; platform and customer are left as the
    /// order already has them.
    /// </summary>
    public OrderExchange([NotNull] IMandant tenant,
                         [NotNull] IBestellung order)
    {
        if (tenant == null)
        {
            throw new ArgumentNullException(nameof(tenant));
        }
        if (order is null)
        {
            throw new ArgumentNullException(nameof(order));
        }
        var jtlWawiDatabaseService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();
        _service = jtlWawiDatabaseService.GetElementByTenant<IOrderService>(tenant);
        // The isolation level comes from application settings, so every context opened this way
        // uses the same configured level.
        _orderContext = _service.CreateOrderManagementContext(x => x.ForOrder(order).WithIsolation(Settings.Default.DbIsolationLevel));
    }
    #endregion
    #region Eigenschaften
    public IEnumerable<IBestellPos> OrderPositions => _orderContext.OrderPositions;
    public void SetDiscount(decimal discount)
    {
        _orderContext.SetDiscount(discount);
    }

    public string OrderNumber => _orderContext.OrderNumber;

    public DeliveryState DeliveryState
    {
        // The state is worked out from the order's complete-delivered flag. NotDelivered with at
        // least one delivery note position reads as PartialDelivered. Either delivered value reads
        // as Canceled when the order is cancelled, otherwise as the same enum value cast across.
        // Any other flag reads as NotDelivered. A cancelled order that is not delivered therefore
        // reports NotDelivered or PartialDelivered, not Canceled.
        get => _orderContext.Order.KomplettAusgeliefert switch
        {
            NCompleteDeliveredType.NotDelivered when DeliveredPos.Any() => DeliveryState.PartialDelivered,
            NCompleteDeliveredType.NotDelivered => DeliveryState.NotDelivered,
            NCompleteDeliveredType.DeliveredWithOutShipment or NCompleteDeliveredType.RegularDelivered => OrderContext.Order.Storniert
                ? DeliveryState.Canceled
                : (DeliveryState)_orderContext.Order.KomplettAusgeliefert,
            _ => DeliveryState.NotDelivered,
        };
    }

    /// <summary>
    /// Each read goes through to the context, so the value reflects the context's current state and
    /// is not a snapshot.
    /// </summary>
    public IEnumerable<ILieferscheinPos> DeliveredPos => _orderContext.DeliveredPositions;

    public IEnumerable<IVersand> Shipments => _orderContext.ShipmentPackages;

    public bool Canceled => _orderContext.Order.Storniert;

    public int OrderId => _orderContext.Order.BestellungsId;
    public IOrderManagementContext OrderContext => _orderContext;
    #endregion
    #region Methoden
    /// <summary>
    /// Both are created in the constructors and owned by this instance; Dispose releases them.
    /// </summary>
    private readonly IOrderManagementContext _orderContext;
    private readonly IOrderService _service;

    /// <summary>
    /// The context is disposed before the service it was created from.
    /// </summary>
    public void Dispose()
    {
        _orderContext.Dispose();
        _service.Dispose();
    }

    /// <summary>
    /// The overloads come in pairs per key (id, number, article object). In one of each pair the
    /// discount is an optional nullable last argument; in the other it is a required third
    /// argument. Every overload goes through AddPosition and returns the new position's sort index.
    /// </summary>
    public int AddArticlePosition(int articleId,
                                decimal quantity,
                                string positionName = null,
                                decimal? salesPriceNet = null,
                                decimal? tax = null,
                                decimal? discount = null,
                                string comment = null)
    {
        return AddPosition(x => x.AsProductPosition(articleId), quantity,
                                                positionName,
                                                salesPriceNet,
                                                tax, discount, comment);
    }

    public int AddArticlePosition(int articleId,
                                decimal quantity,
                                decimal discount,
                                string positionName = null,
                                decimal? salesPriceNet = null,
                                decimal? tax = null,
                                string comment = null)
    {
        return AddPosition(x => x.AsProductPosition(articleId), quantity,
                                                positionName,
                                                salesPriceNet,
                                                tax, discount, comment);
    }

    public int AddArticlePosition(string articleNumber,
                                decimal quantity,
                                string positionName = null,
                                decimal? salesPriceNet = null,
                                decimal? tax = null,
                                decimal? discount = null,
                                string comment = null)
    {
        return AddPosition(x => x.AsProductPosition(articleNumber), quantity,
                                                positionName,
                                                salesPriceNet,
                                                tax, discount, comment);
    }

    public int AddArticlePosition(string articleNumber,
                                decimal quantity,
                                decimal discount,
                                string positionName = null,
                                decimal? salesPriceNet = null,
                                decimal? tax = null,
                                string comment = null)
    {
        return AddPosition(x => x.AsProductPosition(articleNumber), quantity,
                                                positionName,
                                                salesPriceNet,
                                                tax, discount, comment);
    }

    public int AddArticlePosition(IArtikel article,
                                decimal quantity,
                                string positionName = null,
                                decimal? salesPriceNet = null,
                                decimal? tax = null,
                                decimal? discount = null,
                                string comment = null)
    {
        // Catel's Argument check throws on null before any builder is started.
        Argument.IsNotNull(() => article);
        return AddPosition(x => x.AsProductPosition(article), quantity,
                                                positionName,
                                                salesPriceNet,
                                                tax, discount, comment);
    }

    public int AddArticlePosition(IArtikel article,
                                decimal quantity,
                                decimal discount,
                                string positionName = null,
                                decimal? salesPriceNet = null,
                                decimal? tax = null,
                                string comment = null)
    {
        Argument.IsNotNull(() => article);
        return AddPosition(x => x.AsProductPosition(article), quantity,
                                                positionName,
                                                salesPriceNet,
                                                tax, discount, comment);
    }

    /// <summary>
    /// A free position is not tied to a stored article; only the article number text is set, and
    /// the net price is required.
    /// </summary>
    public int AddFreePosition(string articleNumber,
                             decimal quantity,
                             string positionName,
                             decimal salesPriceNet,
                             decimal? tax = null,
                             decimal? discount = null,
                             string comment = null)
    {
        return AddPosition(x => x.AsFreePosition().WithProductNumber(articleNumber), quantity, positionName,
                                            salesPriceNet, tax, discount, comment);
    }

    /// <summary>
    /// Adds one position through the context's position builder (quantity, then name, net price with
    /// tax, discount and comment where given) and returns the sort index of the new position.
    /// </summary>
    private int AddPosition(Func<IOrderManagementPositionBuilderStart, IOrderManagementPositionBuilder> start,
                            decimal quantity, string positionName, decimal? salesPriceNet, decimal? tax, decimal? discount, string comment)
    {
        // The asynchronous add is blocked on with GetResult, so the caller's thread waits until
        // the position exists and any exception from the add is thrown here directly.
        var position = _orderContext.AddPositionAsync(builder =>
        {
            // Quantity is always set. Each later step is applied only when its value is given; a
            // null or empty name or comment is skipped.
            var positionBuilder = start(builder).WithQuantity(quantity);
            if (!string.IsNullOrEmpty(positionName)) positionBuilder.WithPositionName(positionName);
            // Tax is passed only together with a net price, so a tax given without a price has no
            // effect.
            if (salesPriceNet.HasValue) positionBuilder.WithSalesPrice(salesPriceNet.Value, tax);
            if (discount.HasValue) positionBuilder.WithDiscount(discount.Value);
            if (!string.IsNullOrEmpty(comment)) positionBuilder.WithComment(comment);
            return positionBuilder;
        }).ConfigureAwait(false).GetAwaiter().GetResult();

        // The sort index, not a database id, is what callers get back to identify the position.
        return position.Reference.Sort;
    }

    public void SetDeliveryAddress(string salutation, string title, string company, string companyExtension, string givenName,
                                   string surName, string street, string addressExtension, string zipCode, string city,
                                   string state, string country, string phoneNumber, string faxNumber, string mobileNumber,
                                   string mailAddress, bool safeDeliveryAddress = false)
    {
        _orderContext.SetDeliveryAddress(salutation, title, company, companyExtension,
                                         givenName, surName,
                                         street, addressExtension, zipCode,
                                         city, state, country, phoneNumber,
                                         faxNumber, mobileNumber, mailAddress, safeDeliveryAddress);
    }

    /// <summary>
    /// Maps a supplier order delivery address field by field, with CountryIso as the country and
    /// the save flag fixed at false.
    /// </summary>
    public void SetDeliveryAddress(ILieferantenBestellungLieferAnschrift deliveryAddress)
    {
        _orderContext.SetDeliveryAddress(deliveryAddress.Anrede, deliveryAddress.Titel, deliveryAddress.Firma, deliveryAddress.Zusatz,
                                         deliveryAddress.Vorname, deliveryAddress.Name, deliveryAddress.Strasse, deliveryAddress.AdressZusatz,
                                         deliveryAddress.Plz, deliveryAddress.Ort, deliveryAddress.Bundesland, deliveryAddress.CountryIso,
                                         deliveryAddress.Tel, deliveryAddress.Fax, deliveryAddress.Mobil, deliveryAddress.Mail, false);
    }

    public void SetDeliveryAddressAsInvoiceAddress()
    {
        _orderContext.SetDeliveryAddressAsInvoiceAddress();
    }

    public void SetExternalOrderNumber(string externalNumber)
    {
        _orderContext.ExternalOrderNumber = externalNumber;
    }

    public void SetOrderAttribute(string name, string value)
    {
        _orderContext.SetAttribute(name, value);
    }

    public void SetInvoiceAddress(ILieferantenBestellungRechnungsAnschrift invoiceAddress)
    {
        _orderContext.SetInvoiceAddress(invoiceAddress.Anrede, invoiceAddress.Titel, invoiceAddress.Firma, invoiceAddress.Zusatz,
                                        invoiceAddress.Vorname, invoiceAddress.Name, invoiceAddress.Strasse, invoiceAddress.AdressZusatz,
                                        invoiceAddress.Plz, invoiceAddress.Ort, invoiceAddress.Bundesland, invoiceAddress.CountryIso,
                                        invoiceAddress.Tel, invoiceAddress.Fax, invoiceAddress.Mobil, invoiceAddress.Mail);
    }

    public void SetInvoiceAddressFromCustomer()
    {
        _orderContext.SetInvoiceAddressFromCustomer();
    }

    public void SetTimeForPayment(int timeForPayment)
    {
        _orderContext.SetTimeForPayment(timeForPayment);
    }

    /// <summary>
    /// The flag is inverted: passing true forbids own invoice creation, passing false allows it.
    /// </summary>
    public void BlockInvoiceCreation(bool result)
    {
        _orderContext.AllowOwnInvoice(!result);
    }

    public void SetPaymentMethod(int paymentId)
    {
        _orderContext.SetPaymentMethod(paymentId);
    }

    public void SetPaymentMethod(IZahlungsArt payment)
    {
        _orderContext.SetPaymentMethod(payment);
    }

    /// <summary>
    /// Returns whatever integer the context's SetShipment gives back; price and tax are passed
    /// through unchanged, including nulls.
    /// </summary>
    public int SetShipment(int shipmentId, decimal? priceTotal = null, decimal? tax = null)
    {
        return _orderContext.SetShipment(shipmentId, priceTotal, tax);
    }

    public int SetShipment(IShipmentType shipment, decimal? priceTotal = null, decimal? tax = null)
    {
        return _orderContext.SetShipment(shipment, priceTotal, tax);
    }
    #endregion
}
