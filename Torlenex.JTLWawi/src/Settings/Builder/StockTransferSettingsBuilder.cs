using System;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Torlenex.Utils.Value;
using Torlenex.JTLWawi.Exceptions;

namespace Torlenex.JTLWawi.Settings.Builder
{
    /// <summary>
    /// Builds transfer settings between two storage places. Unlike the booking builders, product
    /// and booking type are optional here.
    /// </summary>
    internal class StockTransferSettingsBuilder : IStockTransferSettingsBuilder
    {
        
        #region Fields

        private May<string> _comment;
        private May<int> _productOrBundleId;
        /// <summary>
        /// Defaults to true, so without ForProduct or ForBundle the settings are marked as a
        /// product even though no id is set.
        /// </summary>
        private bool _isProduct = true;

        private May<decimal> _quantity;
        private May<int> _sessionId;
        private int _sourceWereStoragePlaceId;
        private int _targetWereStoragePlaceId;
        private int _userId;
        private May<int> _bookingType;
        private May<string> _lotNumber;

        #endregion Fields

        #region Constructors

        private StockTransferSettingsBuilder()
        {
        }

        #endregion Constructors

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
        public IStockTransferSettings Build()
        {
            // Blocks on the async build; failures surface wrapped in an AggregateException.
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
        public virtual async Task<IStockTransferSettings> BuildAsync()
        {
            // Forces an asynchronous continuation before validation runs.
            await Task.Yield();

            #region Basic Validation

            // Only source, target and user are mandatory; 0 counts as unset. Source equal to
            // target is not rejected here.
            if (_sourceWereStoragePlaceId == 0)
            {
                throw new MissingInformationException("SourceWereStoragePlaceId", nameof(FromPlace));
            }

            if (_targetWereStoragePlaceId == 0)
            {
                throw new MissingInformationException("TargetWereStoragePlaceId", nameof(ToPlace));
            }

            if (_userId == 0)
            {
                throw new MissingInformationException("UserId", nameof(ByUser));
            }

            #endregion

            var setting = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<StockTransferSettings>();

            // ProductOrBundleId is only written when given, so the settings keep their default id
            // otherwise.
            if (_productOrBundleId.HasValue)
            {
                setting.ProductOrBundleId = _productOrBundleId.ForceGetValue();
            }

            setting.SourceWereStoragePlaceId = _sourceWereStoragePlaceId;
            setting.TargetWereStoragePlaceId = _targetWereStoragePlaceId;
            setting.UserId = _userId;
            setting.IsProduct = _isProduct;

            #region optional parameter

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

            // Booking type is optional for transfers, unlike the zero check in the stock base
            // builder.
            if (_bookingType.HasValue)
            {
                setting.BookingType = _bookingType.ForceGetValue();
            }

            if (_lotNumber.HasValue)
            {
                setting.LotNumber = _lotNumber.ForceGetValue();
            }

            #endregion optional parameter

            return setting;
        }

       /// <inheritdoc />
        public IStockTransferSettingsBuilder ByUser(int userId)
        {
            _userId = userId;

            return this;
        }

       /// <inheritdoc />
        public IStockTransferSettingsBuilder ForBundle(int bundleId)
        {
            // Shares the id field with ForProduct; the last call decides both id and flag.
            _productOrBundleId = bundleId;
            _isProduct = false;

            return this;
        }

       /// <inheritdoc />
        public IStockTransferSettingsBuilder ForProduct(int productId)
        {
            _productOrBundleId = productId;
            _isProduct = true;

            return this;
        }

       /// <inheritdoc />
        public IStockTransferSettingsBuilder FromPlace(int sourceStockAreaPlaceId)
        {
            _sourceWereStoragePlaceId = sourceStockAreaPlaceId;

            return this;
        }

       /// <inheritdoc />
        public IStockTransferSettingsBuilder InSession(int sessionId)
        {
            _sessionId = sessionId;

            return this;
        }

       /// <inheritdoc />
        public IStockTransferSettingsBuilder ToPlace(int targetStockAreaPlaceId)
        {
            _targetWereStoragePlaceId = targetStockAreaPlaceId;

            return this;
        }

       /// <inheritdoc />
        public IStockTransferSettingsBuilder WithComment(string comment)
        {
            _comment = comment;

            return this;
        }

       /// <inheritdoc />
        public IStockTransferSettingsBuilder WithLotNumber(string lotNumber)
        {
            _lotNumber = lotNumber;

            return this;
        }

       /// <inheritdoc />
        public IStockTransferSettingsBuilder WithQuantity(decimal quantity)
        {
            _quantity = quantity;
            return this;
        }

       /// <inheritdoc />
        public IStockTransferSettingsBuilder As(int bookingTypeId)
        {
            _bookingType = bookingTypeId;
            return this;
        }
        #endregion Methods
        #region Nested Types

        /// <summary>
        /// The constructor is private, so instances come only from this factory.
        /// </summary>
        internal static StockTransferSettingsBuilder Create()
        {
            return new StockTransferSettingsBuilder();
        }
    }

    #endregion Nested Types
}
