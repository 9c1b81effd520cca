/*
 * Turns fluent builder callbacks into settings objects and passes them to protected overloads that
 * a concrete order context supplies, while every IOrderContext member is left abstract. The public
 * AddPositionAsync and SetWmsOrderReleaseAsync each create a fresh builder, let the caller
 * configure it, await BuildAsync and forward the built settings. The protected overloads,
 * OrderPositionsWithReference and the other non-property stubs in the IOrderManagementContext
 * region throw NotImplementedException until a derived class overrides them. The obsolete
 * AddArticlePosition and AddFreePosition overloads map their optional arguments onto that same
 * builder path and block on it synchronously. StoreProductNameLocalized and AutoSortShipmentToEnd
 * start as true, IsReadOnly as false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Domain;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Settings;
using Torlenex.JTLWawi.Settings.Builder;


namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Base class for order management context.
    /// </summary>
    public abstract class OrderManagementContextBase : BaseContext, IOrderManagementContext
    {
        /// <summary>
        /// Gets or sets a value whether to store the product name localized or not.
        /// </summary>
        /// <remarks>
        /// Preset is `true`.
        /// </remarks>
        public virtual bool StoreProductNameLocalized { get; set; } = true;

        /// <inheritdoc cref="IOrderManagementContext.AddPositionAsync"/>
        public async Task<IOrderBomHelper> AddPositionAsync(Func<IOrderManagementPositionBuilderStart, IFluentBuilder<IOrderManagementPositionSettings>> builderCallback, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The null check runs before any builder is created, so a missing callback fails with
            // ArgumentNullException and nothing reaches the protected overload.
            if (builderCallback is null)
            {
                throw new ArgumentNullException(nameof(builderCallback));
            }

            // A new builder is created on every call, so settings from an earlier position never
            // carry over into this one.
            var builder = OrderManagementPositionBuilder.Create();
            // The callback gets the start builder and returns the fluent builder it ended on, for
            // example the product-position builder from AsProductPosition; only that returned
            // builder is built.
            var fluentBuilder = builderCallback(builder);

            // BuildAsync takes no token, so cancellationToken is only handed on once the settings
            // reach the protected overload.
            var settings = await fluentBuilder.BuildAsync().ConfigureAwait(false);
            // Dispatches to the protected AddPositionAsync(IOrderManagementPositionSettings,
            // CancellationToken) overload. On the base class that call throws
            // NotImplementedException, so a derived context must override it for this method and
            // all obsolete position methods to work.
            return await AddPositionAsync(settings, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc cref="IOrderManagementContext.SetWmsOrderReleaseAsync"/>
        public virtual async Task<IOrderReleaseInformation> SetWmsOrderReleaseAsync(int userId, Func<IWarehouseOrderReleaseSettingsBuilder, IFluentBuilder<IWarehouseOrderReleaseSettings>> settingsCallback, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same guard as in AddPositionAsync: a null callback throws before the release
            // settings builder exists.
            if (settingsCallback is null)
            {
                throw new ArgumentNullException(nameof(settingsCallback));
            }

            // A fresh release settings builder per call keeps options from an earlier release
            // request out of this one.
            var builder = WarehouseOrderReleaseSettingsBuilder.Create();
            var fluentBuilder = settingsCallback(builder);

            // The built settings object is the only thing passed on; the builder itself is not
            // kept.
            var settings = await fluentBuilder.BuildAsync().ConfigureAwait(false);
            // userId is passed through unchanged next to the built settings; the protected
            // overload decides how both are applied and supplies the returned release information.
            return await SetWmsOrderReleaseAsync(userId, settings, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Sets the <see cref="IOrderReleaseInformation"/> of this orders.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="settings">Order settings.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>The order release information.</returns>
        protected virtual Task<IOrderReleaseInformation> SetWmsOrderReleaseAsync(int userId, IWarehouseOrderReleaseSettings settings, CancellationToken cancellationToken)
        {
            // Unless a derived class overrides this, the builder-based SetWmsOrderReleaseAsync
            // ends in this exception, after the callback has run and its settings have already
            // been built.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds a position to the order.
        /// </summary>
        /// <param name="builderSettings">The position settings.</param>
        /// <param name="cancellationToken">(Optional) Cancellation token.</param>
        /// <returns>
        /// Position of the position in the order.
        /// </returns>
        protected virtual Task<IOrderBomHelper> AddPositionAsync(IOrderManagementPositionSettings builderSettings, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Every position-adding path in this class ends here: the builder overload and,
            // through it, all AddArticlePosition and AddFreePosition overloads. The Reference.Sort
            // of the returned IOrderBomHelper is what the obsolete methods hand back as their int
            // result, so an override must return a helper with a usable Reference.
            throw new NotImplementedException();
        }

        #region IOrderManagementContext Interface

        /// <inheritdoc cref="IOrderManagementContext.IsReadOnly"/>
        public virtual bool IsReadOnly => false;

        /// <inheritdoc cref="IOrderManagementContext.OrderPositionsWithReference"/>
        public virtual IReadOnlyCollection<IPosition> OrderPositionsWithReference
        {
            get
            {
                // Reading this on the base class throws; a derived context that exposes positions
                // with references must override the getter.
                throw new NotImplementedException();
            }
        }

        /// <inheritdoc cref="IOrderManagementContext.AddArticlePosition"/>
        [Obsolete("Use `AddPositionAsync` instead. Will be removed in version 2.30.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public virtual int AddArticlePosition(int articleId, decimal quantity, string positionName = null, decimal? salesPriceNet = null, decimal? tax = null, decimal? discount = null, string comment = null)
        {
            // The Obsolete attribute is set to error, so source code calling this no longer
            // compiles. The builder task is blocked on with GetAwaiter().GetResult(), which holds
            // the calling thread until the task completes and rethrows the original exception
            // rather than an AggregateException.
            var position = AddPositionAsync(builder =>
            {
                // Selects a product position by article id; quantity is always set, while name,
                // price, discount and comment are set only when supplied.
                var positionBuilder = builder.AsProductPosition(articleId);
                // Quantity is passed as given; this method does no range check, whatever it is.
                positionBuilder.WithQuantity(quantity);

                // Null and empty names are treated alike and skipped, so the builder keeps its own
                // default name.
                if (!string.IsNullOrEmpty(positionName))
                {
                    positionBuilder.WithPositionName(positionName);
                }

                // Tax is only forwarded together with a sales price, so a tax passed without
                // salesPriceNet is dropped. Example: salesPriceNet 9.99 with tax null sets the
                // price with a null tax, while salesPriceNet null with tax 19 sets neither.
                if (salesPriceNet.HasValue)
                {
                    positionBuilder.WithSalesPrice(salesPriceNet.Value, tax);
                }

                // A discount of 0 still has a value and is applied; only null skips the call.
                if (discount.HasValue)
                {
                    positionBuilder.WithDiscount(discount.Value);
                }

                // Like the name, an empty comment is skipped instead of being stored as an empty
                // string.
                if (!string.IsNullOrEmpty(comment))
                {
                    positionBuilder.WithComment(comment);
                }

                // Returning the product-position builder rather than the start builder is what
                // makes BuildAsync produce product position settings.
                return positionBuilder;
            }).ConfigureAwait(false).GetAwaiter().GetResult();

            // Example: AddArticlePosition(42, 3m) builds a product position for id 42 with
            // quantity 3 and no name, price, discount or comment, then returns the Sort value of
            // the new position's reference.
            return position.Reference.Sort;
        }

        /// <inheritdoc cref="IOrderManagementContext.AddArticlePosition"/>
        [Obsolete("Use `AddPositionAsync` instead. Will be removed in version 2.30.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public virtual int AddArticlePosition(string articleNumber, decimal quantity, string positionName = null, decimal? salesPriceNet = null, decimal? tax = null, decimal? discount = null, string comment = null)
        {
            // Same blocking builder path and argument mapping as the article-id overload; the only
            // difference is the product lookup key.
            var position = AddPositionAsync(builder =>
            {
                // The product is selected by article number instead of id; the steps that follow
                // match the id overload.
                var positionBuilder = builder.AsProductPosition(articleNumber);
                positionBuilder.WithQuantity(quantity);

                if (!string.IsNullOrEmpty(positionName))
                {
                    positionBuilder.WithPositionName(positionName);
                }

                if (salesPriceNet.HasValue)
                {
                    positionBuilder.WithSalesPrice(salesPriceNet.Value, tax);
                }

                if (discount.HasValue)
                {
                    positionBuilder.WithDiscount(discount.Value);
                }

                if (!string.IsNullOrEmpty(comment))
                {
                    positionBuilder.WithComment(comment);
                }

                return positionBuilder;
            }).ConfigureAwait(false).GetAwaiter().GetResult();

            return position.Reference.Sort;
        }

        /// <inheritdoc cref="IOrderManagementContext.AddArticlePosition"/>
        [Obsolete("Use `AddPositionAsync` instead. Will be removed in version 2.30.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public virtual int AddArticlePosition(IArtikel article, decimal quantity, string positionName = null, decimal? salesPriceNet = null, decimal? tax = null, decimal? discount = null, string comment = null)
        {
            // Same mapping again, with the product taken from an IArtikel instance passed in by
            // the caller.
            var position = AddPositionAsync(builder =>
            {
                // The IArtikel object itself goes to the builder, so selecting the product by id
                // or number is left to the builder.
                var positionBuilder = builder.AsProductPosition(article);
                positionBuilder.WithQuantity(quantity);

                if (!string.IsNullOrEmpty(positionName))
                {
                    positionBuilder.WithPositionName(positionName);
                }

                if (salesPriceNet.HasValue)
                {
                    positionBuilder.WithSalesPrice(salesPriceNet.Value, tax);
                }

                if (discount.HasValue)
                {
                    positionBuilder.WithDiscount(discount.Value);
                }

                if (!string.IsNullOrEmpty(comment))
                {
                    positionBuilder.WithComment(comment);
                }

                return positionBuilder;
            }).ConfigureAwait(false).GetAwaiter().GetResult();

            return position.Reference.Sort;
        }

        /// <inheritdoc cref="IOrderManagementContext.AddFreePosition"/>
        [Obsolete("Use `AddPositionAsync` instead. Will be removed in version 2.30.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public virtual int AddFreePosition(string articleNumber, decimal quantity, string positionName, decimal salesPriceNet, decimal? tax = null, decimal? discount = null, string comment = null)
        {
            // Builds a free position, which selects no product; product number, name and net price
            // are set directly on it.
            var position = AddPositionAsync(builder =>
            {
                var positionBuilder = builder.AsFreePosition();
                positionBuilder.WithQuantity(quantity);
                // The product number is set without a check, even when articleNumber is null or
                // empty, unlike positionName just below.
                positionBuilder.WithProductNumber(articleNumber);

                if (!string.IsNullOrEmpty(positionName))
                {
                    positionBuilder.WithPositionName(positionName);
                }

                // salesPriceNet is non-nullable here, so a free position always gets a price, with
                // tax forwarded as given, null included.
                positionBuilder.WithSalesPrice(salesPriceNet, tax);

                if (discount.HasValue)
                {
                    positionBuilder.WithDiscount(discount.Value);
                }

                if (!string.IsNullOrEmpty(comment))
                {
                    positionBuilder.WithComment(comment);
                }

                return positionBuilder;
            }).ConfigureAwait(false).GetAwaiter().GetResult();

            // As in the article overloads, the caller receives the Sort value of the created
            // position's reference.
            return position.Reference.Sort;
        }

        /// <inheritdoc cref="IOrderManagementContext.AllowOwnInvoice"/>
        public virtual void AllowOwnInvoice(bool allowOwnInvoice = false)
        {
            // Called without an argument, this receives false; on the base class it throws
            // whatever the argument is.
            throw new NotImplementedException();
        }

        /// <inheritdoc cref="IOrderManagementContext.ChangePositionToFreeAsync"/>
        public virtual Task ChangePositionToFreeAsync(IPositionReference position, CancellationToken cancellationToken = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc cref="IOrderManagementContext.ChangePositionToProductAsync"/>
        public virtual Task ChangePositionToProductAsync(IPositionReference position, int productId, bool resetPosition = false, CancellationToken cancellationToken = default(CancellationToken))
        {
            // resetPosition defaults to false; the base implementation throws regardless of the
            // arguments.
            throw new NotImplementedException();
        }

        /// <inheritdoc cref="IOrderManagementContext.GetPositionAsync"/>
        public virtual Task<IPositionReference> GetPositionAsync(object positionData, CancellationToken cancellationToken = default)
        {
            // positionData is typed as object, so an override decides which kinds of lookup value
            // it accepts.
            throw new NotImplementedException();
        }

        /// <inheritdoc cref="IOrderManagementContext.GetPositionForBomAsync"/>
        public virtual Task<IOrderBomHelper> GetPositionForBomAsync(IPositionReference position, CancellationToken cancellationToken = default)
        {
            // Returns the same helper type as AddPositionAsync, which lets an override hand back
            // BOM access for an existing position.
            throw new NotImplementedException();
        }

        /// <inheritdoc cref="IOrderManagementContext.RemovePosition"/>
        public virtual bool RemovePosition(int orderPosId)
        {
            // Both RemovePosition overloads throw on the base class, whether the position is given
            // by id or by reference.
            throw new NotImplementedException();
        }

        /// <inheritdoc cref="IOrderManagementContext.RemovePosition"/>
        public virtual bool RemovePosition(IPositionReference orderPosId)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc cref="IOrderManagementContext.SetColor"/>
        public virtual void SetColor(int? colorValue)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc cref="IOrderManagementContext.SetCustomer(string)"/>
        public virtual void SetCustomer(string customerNumber)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc cref="IOrderManagementContext.SetCustomer(int)"/>
        public virtual void SetCustomer(int customerId)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc cref="IOrderManagementContext.SetModuleId"/>
        public virtual void SetModuleId(string moduleId)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc cref="IOrderManagementContext.SetOrderCanceled"/>
        public virtual void SetOrderCanceled(bool orderCanceled = true)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc cref="IOrderManagementContext.SetReadOnly"/>
        public virtual void SetReadOnly(bool readOnly = true)
        {
            // IsReadOnly is fixed to false on the base class and this setter throws, so a context
            // supporting read-only mode must override both.
            throw new NotImplementedException();
        }

        /// <inheritdoc cref="IOrderManagementContext.AutoSortShipmentToEnd"/>
        public virtual bool AutoSortShipmentToEnd { get; set; } = true;

        /// <inheritdoc cref="IOrderManagementContext.UndoRemovePosition"/>
        public virtual bool UndoRemovePosition(int orderPosId)
        {
            // Counterpart of RemovePosition(int); like it, this throws on the base class until
            // overridden.
            throw new NotImplementedException();
        }

        /// <inheritdoc cref="IOrderManagementContext.UndoRemovePosition"/>
        public virtual bool UndoRemovePosition(IPositionReference orderPosId)
        {
            // Reference-based counterpart of RemovePosition(IPositionReference), also throwing on
            // the base class.
            throw new NotImplementedException();
        }

        #endregion IOrderManagementContext Interface

        #region IOrderContext Interface

        /// <inheritdoc cref="IOrderContext.OrderNumber"/>
        public abstract string OrderNumber { get; set; }

        /// <inheritdoc cref="IOrderContext.Order"/>
        public abstract IBestellung Order { get; }

        /// <inheritdoc cref="IOrderContext.OrderPositions"/>
        public abstract IEnumerable<IBestellPos> OrderPositions { get; }

        /// <inheritdoc cref="IOrderContext.ExternalOrderNumber"/>
        public abstract string ExternalOrderNumber { get; set; }

        /// <inheritdoc cref="IOrderContext.OrderAttributes"/>
        public abstract IEnumerable<KeyValuePair<string, string>> OrderAttributes { get; }

        /// <inheritdoc cref="IOrderContext.CurrentOrderReleaseInformation"/>
        public abstract IOrderReleaseInformation CurrentOrderReleaseInformation { get; }

        /// <inheritdoc cref="IOrderContext.AllOrderReleaseInformations"/>
        public abstract IEnumerable<IOrderReleaseInformation> AllOrderReleaseInformations { get; }

        /// <inheritdoc cref="IOrderContext.DeliveredPositions"/>
        public abstract IEnumerable<ILieferscheinPos> DeliveredPositions { get; }

        /// <inheritdoc cref="IOrderContext.ShipmentPackages"/>
        public abstract IEnumerable<IVersand> ShipmentPackages { get; }

        /// <inheritdoc cref="IOrderContext.ExistAttribute"/>
        public abstract bool ExistAttribute(string key);

        /// <inheritdoc cref="IOrderContext.GetAttribute(string)"/>
        public abstract string GetAttribute(string name);

        /// <inheritdoc cref="IOrderContext.GetAttribute{T}(string, IFormatProvider)"/>
        public abstract T? GetAttribute<T>(string name, IFormatProvider provider = null) where T : struct, IConvertible;

        /// <inheritdoc cref="IOrderContext.GetInvoice"/>
        public abstract IInvoiceContext GetInvoice();

        /// <inheritdoc cref="IOrderContext.RemoveAttribute"/>
        public abstract bool RemoveAttribute(string key);

        /// <inheritdoc cref="IOrderContext.SetAttribute(string, string)"/>
        public abstract void SetAttribute(string key, string value);

        /// <inheritdoc cref="IOrderContext.SetAttribute{T}(string, T?, IFormatProvider)"/>
        public abstract void SetAttribute<T>(string key, T? value, IFormatProvider provider = null) where T : struct, IConvertible;

        /// <inheritdoc cref="IOrderContext.SetCustomer(IKunde)"/>
        public abstract void SetCustomer(IKunde customer);

        /// <inheritdoc cref="IOrderContext.SetCustomer(string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string)"/>
        public abstract IKunde SetCustomer(string salutation, string title, string company, string companyExtension, string givenName, string surName, string street, string addressExtension, string zipCode, string city, string state, string countryFullOrIso, string phoneNumber, string faxNumber,
            string mobileNumber, string mailAddress, string customerNumber = null);

        /// <inheritdoc cref="IOrderContext.SetDeliveryAddress(string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, bool)"/>
        public abstract void SetDeliveryAddress(string salutation, string title, string company, string companyExtension, string givenName, string surName, string street, string addressExtension, string zipCode, string city,
            string state, string countryFullOrIso, string phoneNumber, string faxNumber, string mobileNumber, string mailAddress, bool safeDeliveryAddress = false);

        /// <inheritdoc cref="IOrderContext.SetDeliveryAddress(int)"/>
        public abstract void SetDeliveryAddress(int deliveryAddressId);

        /// <inheritdoc cref="IOrderContext.SetDeliveryAddress(ILieferadresse, bool)"/>
        public abstract void SetDeliveryAddress(ILieferadresse deliveryAddress, bool safeDeliveryAddress = false);

        /// <inheritdoc cref="IOrderContext.SetDeliveryAddress(IBaseAdresse, bool)"/>
        public abstract void SetDeliveryAddress(IBaseAdresse deliveryAddress, bool safeDeliveryAddress = false);

        /// <inheritdoc cref="IOrderContext.SetDeliveryAddressAsInvoiceAddress"/>
        public abstract void SetDeliveryAddressAsInvoiceAddress();

        /// <inheritdoc cref="IOrderContext.SetDiscount"/>
        public abstract void SetDiscount(decimal discount);

        /// <inheritdoc cref="IOrderContext.SetInvoiceAddress(string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string)"/>
        public abstract void SetInvoiceAddress(string salutation, string title, string company, string companyExtension, string givenName, string surName, string street, string addressExtension, string zipCode, string city, string state,
            string countryFullOrIso, string phoneNumber, string faxNumber, string mobileNumber, string mailAddress);

        /// <inheritdoc cref="IOrderContext.SetInvoiceAddress(IBaseAdresse)"/>
        public abstract void SetInvoiceAddress(IBaseAdresse invoiceAddress);

        /// <inheritdoc cref="IOrderContext.SetInvoiceAddressFromCustomer"/>
        public abstract void SetInvoiceAddressFromCustomer();

        /// <inheritdoc cref="IOrderContext.SetLanguage(int)"/>
        public abstract void SetLanguage(int langId);

        /// <inheritdoc cref="IOrderContext.SetLanguage(string)"/>
        public abstract void SetLanguage(string langIso);

        /// <inheritdoc cref="IOrderContext.SetLanguage(ISpracheUsed)"/>
        public abstract void SetLanguage(ISpracheUsed lang);

        /// <inheritdoc cref="IOrderContext.SetPaymentMethod(int)"/>
        public abstract void SetPaymentMethod(int paymentId);

        /// <inheritdoc cref="IOrderContext.SetPaymentMethod(IZahlungsArt)"/>
        public abstract void SetPaymentMethod(IZahlungsArt payment);

        /// <inheritdoc cref="IOrderContext.SetPlatform(int)"/>
        public abstract void SetPlatform(int platformId);

        /// <inheritdoc cref="IOrderContext.SetPlatform(string)"/>
        public abstract void SetPlatform(string platformIdentity);

        /// <inheritdoc cref="IOrderContext.SetPlatform(IPlattform)"/>
        public abstract void SetPlatform(IPlattform platform);

        /// <inheritdoc cref="IOrderContext.SetShipment(int, decimal?, decimal?, decimal?)"/>
        public abstract int SetShipment(int shipmentId, decimal? salesPriceGross = null, decimal? tax = null, decimal? discount = null);

        /// <inheritdoc cref="IOrderContext.SetShipment(IShipmentType, decimal?, decimal?, decimal?)"/>
        public abstract int SetShipment(IShipmentType shipment, decimal? salesPriceGross = null, decimal? tax = null, decimal? discount = null);

        /// <inheritdoc cref="IOrderContext.SetTimeForPayment"/>
        public abstract void SetTimeForPayment(int daysForPayment);

        /// <inheritdoc cref="IOrderContext.SetUserAndCompany(int, int)"/>
        public abstract void SetUserAndCompany(int userId, int firmaId);

        /// <inheritdoc cref="IOrderContext.SetUserAndCompany(IBenutzer, IFirma)"/>
        public abstract void SetUserAndCompany(IBenutzer user, IFirma company);

        /// <inheritdoc cref="IOrderContext.SetWmsOrderRelease(int, bool, bool, bool)"/>
        public abstract IOrderReleaseInformation SetWmsOrderRelease(int userId, bool partDeliveryAllowed = false, bool prePickingEnabled = false, bool wmsDeliveryLocked = false);

        #endregion
    }
}
