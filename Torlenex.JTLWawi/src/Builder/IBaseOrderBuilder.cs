using Microsoft.Win32;
using System;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Builder
{
    /// <summary>
    /// The Base interface for a Order Builder
    /// </summary>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TBuilder"></typeparam>
    public interface IBaseOrderBuilder<out TContext, out TEntity, out TBuilder>
        : IEntityBuilder<TContext, TEntity, TBuilder>,
            IWithEntityNumberBuilder<TContext, TEntity, TBuilder>,
            IWithCreatedDate<TContext, TEntity, TBuilder>,
            IFromCompany<TContext, TEntity, TBuilder>,
            IWithPlatform<TContext, TEntity, TBuilder>,
            IWithLanguage<TContext, TEntity, TBuilder>,
            IForCustomer<TContext, TEntity, TBuilder>,
            IWithInvoiceAddress<TContext, TEntity, TBuilder>,
            IWithStatus<TContext, TEntity, TBuilder>,
            IWithOwner<TContext, TEntity, TBuilder>,
            IWithCurrency<TContext, TEntity, TBuilder>,
            IWithRevenueAccount<TContext, TEntity, TBuilder>,
            ICreateOutput<TContext, TEntity, TBuilder>,
            IWithTimeForPayment<TContext, TEntity, TBuilder>
        where TContext : IEntityContext
        where TEntity : IEntity
        where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
    {
        /// <summary>
        /// Sets the public comment in this order.
        /// </summary>
        /// <param name="comment"></param>
        /// <returns></returns>
        TBuilder SetComment(string comment);
        
        /// <summary>
        /// Sets the note to be printed on the order / in the collected attribute.
        /// </summary>
        /// <param name="additionalText"></param>
        /// <returns></returns>
        TBuilder SetAdditionalInformation(string additionalText);

        /// <summary>
        /// Sets the shipment method, with optional salesPrice, taxType, tax and discount
        /// </summary>
        /// <param name="shipmentTypeId"></param>
        /// <param name="salesPrice"></param>
        /// <param name="taxType"></param>
        /// <param name="tax"></param>
        /// <param name="discount"></param>
        /// <returns></returns>
        TBuilder SetShipmentMethod(int shipmentTypeId, decimal? salesPrice = null,
            NTaxType taxType = NTaxType.Gross,
            decimal? tax = null,
            decimal? discount = null);
        
        /// <summary>
        /// Sets the payment method, with optional salesPrice, taxType, tax and discount
        /// </summary>
        /// <param name="paymentMehodId"></param>
        /// <param name="salesPrice"></param>
        /// <param name="taxType"></param>
        /// <param name="tax"></param>
        /// <param name="discount"></param>
        /// <returns></returns>
        TBuilder SetPaymentMethod(int paymentMehodId, decimal? salesPrice = null,
            NTaxType taxType = NTaxType.Gross,
            decimal? tax = null,
            decimal? discount = null);
        
        /// <summary>
        /// adds a position inside the order
        /// </summary>
        /// <param name="posBuilder"></param>
        /// <returns></returns>
        TBuilder AddItemLine(Action<IOrderPosBuilderStart> posBuilder);

        /// <summary>
        /// changes the OrderDescriptionType of the order
        /// </summary>
        /// <param name="descriptionType"></param>
        /// <returns></returns>
        TBuilder SetOrderDescriptionType(NOrderDescriptionType descriptionType);
        
        /// <summary>
        /// sets a different order number than the order number of the shop
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <returns></returns>
        TBuilder WithExternalOrderNumber(string orderNumber);
        
        /// <summary>
        /// sets the delivery address atomatically in the same manner, as the invoice 
        /// address, with only the changes you do within the action
        /// </summary>
        /// <param name="deliveryAddressAction"></param>
        /// <param name="storeDeliveryAddress"></param>
        /// <returns></returns>
        TBuilder WithDeliveryAddress(Action<ILieferadresse> deliveryAddressAction, bool storeDeliveryAddress = false);
        
        /// <summary>
        /// Sets a delivery address to this order (the address will be split to two rows).
        /// </summary>
        /// <param name="deliveryAddress">Address for delivery</param>
        /// <param name="storeDeliveryAddress"></param>
        /// <returns></returns>
        TBuilder WithDeliveryAddress(IBaseAdresse deliveryAddress, bool storeDeliveryAddress = false);
        
        /// <summary>
        /// Sets a delivery address to this order.
        /// </summary>
        /// <param name="addressId">The address id of an existing  delivery Address (which will be also set on the order)</param>
        /// <returns></returns>
        TBuilder WithDeliveryAddress(int addressId); 
        
        /// <summary>
        /// sets the delivery address as a copy of the invoiceAddress
        /// </summary>
        /// <returns></returns>
        TBuilder WithDeliveryAddressFromInvoiceAddress();
        
        /// <summary>
        /// Adds a encashment configuration
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        TBuilder AddSkontoPredicate(Action<IOrderSkonto> action);
        
        /// <summary>
        /// Set the color for this order.
        /// </summary>
        /// <param name="colorId"></param>
        /// <returns></returns>
        TBuilder Colorize(int colorId);
        
        /// <summary>
        /// Sets the additional weight on the order.
        /// Use this to add packaging weight to the order weight.
        /// </summary>
        /// <param name="weight"></param>
        /// <returns></returns>
        TBuilder HasAdditionalWeight(decimal weight);
        
        /// <summary>
        /// Adds an attribute to this order
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        TBuilder AddAttribute(Action<IOrderAttributeBuilder> action);
        
        /// <summary>
        /// Set the shipment country
        /// </summary>
        /// <param name="countryCode"></param>
        /// <returns></returns>
        TBuilder SetShipmentCountry(string countryCode);
        
        /// <summary>
        /// Sets the priority of the order, which will be used in 
        /// a priority list. (like in WAWI your orders are sorted in the state overview)
        /// </summary>
        /// <param name="priority"></param>
        /// <returns></returns>
        TBuilder SetPriority(byte priority);

        /// <summary>
        /// With this method the "hasDownload" field will be automatically set in the 
        /// OrderOut entry
        /// </summary>
        /// <returns></returns>
        TBuilder HasUpload();
        
        /// <summary>
        /// Writes the module value in the order output, which is used by eazybusiness to identify the order
        /// </summary>
        /// <param name="module"></param>
        /// <returns></returns>
        TBuilder WithModule(string module);
    }
}
