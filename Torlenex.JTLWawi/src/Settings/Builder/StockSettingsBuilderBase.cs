using System;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Torlenex.Utils.Value;
using Torlenex.JTLWawi.Exceptions;

namespace Torlenex.JTLWawi.Settings.Builder
{
    /// <summary>
    /// Shared base for stock-in and stock-out builders. TBuilder is the concrete builder interface,
    /// so the fluent methods return the derived type and chain into its own methods.
    /// </summary>
    internal abstract class StockSettingsBuilderBase<TBuilder, TConfiguration, TConfigInterface> :
        IStockSettingsBuilderBase<TBuilder, TConfigInterface>
        where TConfigInterface : IStockSettingsBase
        where TBuilder : IStockSettingsBuilderBase<TBuilder, TConfigInterface>
        where TConfiguration : StockSettingsBase, TConfigInterface
    {
        #region Fields

        /// <summary>
        /// Zero means "not set" for the mandatory int fields, so an id of 0 cannot be booked and is
        /// reported as missing.
        /// </summary>
        private int _bookingType;
        private May<string> _comment;
        private bool _executeWorkflows;
        private bool _isProduct;
        private int _productOrBundleId;
        private May<decimal> _quantity;
        private May<int> _sessionId;
        private int _userId;
        private int _wereStoragePlaceId;
        private May<bool> _writeHistory;

        #endregion Fields

        #region Methods

        /// <inheritdoc />
        /// <exception cref="JtlWawiTransactionNotStartedException">No transaction is active. First start the transaction by calling  <see cref="M:Torlenex.JTLWawi.API.IDbContext.StartTransactionAsync(System.Threading.CancellationToken,System.Nullable{System.Data.IsolationLevel})" />. </exception>
        /// <exception cref="MissingInformationException">Minimum Information not set.</exception>
        /// <exception cref="ArgumentException">The settings are not complete enough. Missing value is <paramref name="name" />.</exception>
        /// <exception cref="NoTypeRegisteredException">The <paramref typeparam="TTypeIn" /> type hasn't been registered yet.</exception>
        /// <exception cref="TypeMappingNotDefinedException">Type <paramref name="to" /> cannot be created using <paramref name="from" />, there is no type mapping available.</exception>
        /// <exception cref="IoCException">Some exception happened during the construction of the type <paramref name="typeTo" />, see inner exception for more information.</exception>
        /// <exception cref="AmbiguousInjectConstructorException">No <c>inject</c> constructor found on type <paramref name="type" />.</exception>
        /// <exception cref="SchemaException">Database schema problem.</exception>
        public TConfigInterface Build()
        {
            // Blocks on the async build. An exception arrives wrapped in an AggregateException,
            // not thrown directly as the documented types.
            return Task.Run(() => BuildAsync()).Result;
        }

        /// <inheritdoc />
        /// <exception cref="JtlWawiTransactionNotStartedException">No transaction is active. First start the transaction by calling  <see cref="M:Torlenex.JTLWawi.API.IDbContext.StartTransactionAsync(System.Threading.CancellationToken,System.Nullable{System.Data.IsolationLevel})" />. </exception>
        /// <exception cref="MissingInformationException">Minimum Information not set.</exception>
        /// <exception cref="ArgumentException">The settings are not complete enough. Missing value is <paramref name="name" />.</exception>
        /// <exception cref="NoTypeRegisteredException">The <paramref typeparam="TTypeIn" /> type hasn't been registered yet.</exception>
        /// <exception cref="TypeMappingNotDefinedException">Type <paramref name="to" /> cannot be created using <paramref name="from" />, there is no type mapping available.</exception>
        /// <exception cref="IoCException">Some exception happened during the construction of the type <paramref name="typeTo" />, see inner exception for more information.</exception>
        /// <exception cref="AmbiguousInjectConstructorException">No <c>inject</c> constructor found on type <paramref name="type" />.</exception>
        /// <exception cref="SchemaException">Database schema problem.</exception>
        public virtual async Task<TConfigInterface> BuildAsync()
        {
            // Makes the method finish asynchronously, so the checks below never run synchronously
            // on the caller's stack.
            await Task.Yield();

            #region Basic Validation

            // Each missing mandatory value names the builder method that sets it, e.g. BookingType
            // points to As.
            if (_bookingType == 0)
            {
                throw new MissingInformationException("BookingType", nameof(As));
            }

            if (_productOrBundleId == 0)
            {
                throw new MissingInformationException("ProductOrBundleId", nameof(ForProduct));
            }

            if (_wereStoragePlaceId == 0)
            {
                throw new MissingInformationException("WereStoragePlaceId", nameof(OnPlace));
            }

            if (_userId == 0)
            {
                throw new MissingInformationException("UserId", nameof(ByUser));
            }

            #endregion

            // The instance comes from Catel's type factory, so TConfiguration must be
            // constructible there; it throws the IoC-related exceptions listed above.
            TConfiguration setting = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<TConfiguration>();

            setting.BookingType = _bookingType;
            setting.ProductOrBundleId = _productOrBundleId;
            setting.WereStoragePlaceId = _wereStoragePlaceId;
            setting.UserId = _userId;
            // IsProduct defaults to false, so it is only true after ForProduct was the last of
            // ForProduct/ForBundle called.
            setting.IsProduct = _isProduct;
            setting.ExecuteWorkflows = _executeWorkflows;

            #region optional parameter

            // Optional values are copied only when set, leaving the settings defaults otherwise.
            if (_comment.HasValue)
            {
                setting.Comment = _comment.ForceGetValue();
            }

            if (_quantity.HasValue)
            {
                setting.Amount = _quantity.ForceGetValue();
            }

            if (_sessionId.HasValue)
            {
                setting.SessionId = _sessionId.ForceGetValue();
            }

            if (_writeHistory.HasValue)
            {
                setting.WriteHistory = _writeHistory.ForceGetValue();
            }

            #endregion optional parameter

            return setting;
        }

        /// <inheritdoc />
        public TBuilder As(int bookingTypeId)
        {
            _bookingType = bookingTypeId;

            // The cast through object is needed because C# cannot convert this to a generic type
            // parameter directly; it fails at runtime unless the subclass implements TBuilder.
            return (TBuilder)(object)this;
        }

        /// <inheritdoc />
        public TBuilder ByUser(int userId)
        {
            _userId = userId;

            return (TBuilder)(object)this;
        }

        /// <inheritdoc />
        public TBuilder ExecuteWorkflows(bool value = true)
        {
            _executeWorkflows = value;
            return (TBuilder)(object)this;
        }

        /// <inheritdoc />
        public TBuilder ForBundle(int bundleId)
        {
            // ForBundle and ForProduct share one id field; the later call wins and also sets the
            // product flag.
            _productOrBundleId = bundleId;
            _isProduct = false;

            return (TBuilder)(object)this;
        }

        /// <inheritdoc />
        public TBuilder ForProduct(int productId)
        {
            _productOrBundleId = productId;
            _isProduct = true;

            return (TBuilder)(object)this;
        }

        /// <inheritdoc />
        public TBuilder InSession(int sessionId)
        {
            _sessionId = sessionId;

            return (TBuilder)(object)this;
        }

        /// <inheritdoc />
        public TBuilder OnPlace(int wereStoragePlaceId)
        {
            _wereStoragePlaceId = wereStoragePlaceId;

            return (TBuilder)(object)this;
        }

        /// <inheritdoc />
        public TBuilder WithComment(string comment)
        {
            _comment = comment;

            return (TBuilder)(object)this;
        }

        /// <inheritdoc />
        public TBuilder WithQuantity(decimal quantity)
        {
            _quantity = quantity;

            return (TBuilder)(object)this;
        }

        /// <inheritdoc />
        public TBuilder WriteHistory(bool value = true)
        {
            _writeHistory = value;
            return (TBuilder)(object)this;
        }

        #endregion Methods
    }
}
