/*
 * Collects stock-in details through chained calls and turns them into a StockInSettings object.
 * The shared base handles the required booking type, product or bundle, place and user, and
 * validates them first in BuildAsync. This class then fills in its own optional values. Each
 * optional value is held as a May, so only values that were actually set are written to the
 * result. Instances come only from Create, because the constructor is private.
 */
using System;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Torlenex.Utils.Value;
using Torlenex.JTLWawi.Exceptions;

namespace Torlenex.JTLWawi.Settings.Builder
{
    /// <summary>
    /// The base class is closed over this builder interface, so the base's chained methods return
    /// IStockInSettingsBuilder and can be mixed freely with the stock-in methods below.
    /// </summary>
    internal class StockInSettingsBuilder : StockSettingsBuilderBase<IStockInSettingsBuilder, StockInSettings, IStockInSettings>, IStockInSettingsBuilder
    {
        
        #region Fields

        /// <summary>
        /// Each May field stays without a value until its setter runs, which lets BuildAsync tell a
        /// value that was never set apart from a default such as zero or the minimum date.
        /// </summary>
        private May<DateTime> _bbfDate;
        private May<string> _chargenNumber;
        private May<int> _creditNotePosId;
        private May<string> _deliverySlipNumber;
        /// <summary>
        /// These four position ids are kept mutually exclusive by the For methods below.
        /// </summary>
        private May<int> _orderPosRearrangementId;
        private May<int> _returnsPosId;
        private May<int> _supplierOrderPosId;
        private May<decimal?> _purchasePrice;
        private May<DateTime> _inboundDate;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Private so that Create is the only way to get an instance.
        /// </summary>
        private StockInSettingsBuilder()
        {
        }

        #endregion Constructors

        #region Methods

        /// <exception cref="JtlWawiTransactionNotStartedException">No transaction is active. First start the transaction by calling  <see cref="M:Torlenex.JTLWawi.API.IDbContext.StartTransactionAsync(System.Threading.CancellationToken,System.Nullable{System.Data.IsolationLevel})" />. </exception>
        /// <exception cref="MissingInformationException">Minimum Information not set.</exception>
        /// <exception cref="ArgumentException">The settings are not complete enough. Missing value is <paramref name="name" />.</exception>
        /// <exception cref="NoTypeRegisteredException">The <paramref typeparam="TTypeIn" /> type hasn't been registered yet.</exception>
        /// <exception cref="TypeMappingNotDefinedException">Type <paramref name="to" /> cannot be created using <paramref name="from" />, there is no type mapping available.</exception>
        /// <exception cref="IoCException">Some exception happened during the construction of the type <paramref name="typeTo" />, see inner exception for more information.</exception>
        /// <exception cref="AmbiguousInjectConstructorException">No <c>inject</c> constructor found on type <paramref name="type" />.</exception>
        /// <exception cref="SchemaException">Database schema problem.</exception>
        public override async Task<IStockInSettings> BuildAsync()
        {
            // The base call throws MissingInformationException when booking type, product or
            // bundle, place or user is still zero, so none of the values below are applied on
            // incomplete input. The cast holds because the base creates the configuration type
            // given in the class declaration.
            var settings = (StockInSettings) await base.BuildAsync();

            // Unset values leave the property at whatever the type factory gave the new settings
            // object.
            if (_bbfDate.HasValue)
            {
                settings.BbfDate = _bbfDate.ForceGetValue();
            }

            if (_chargenNumber.HasValue)
            {
                // The lot number collected by WithLotNumber lands in LotNumber.
                settings.LotNumber = _chargenNumber.ForceGetValue();
            }

            if (_creditNotePosId.HasValue)
            {
                settings.CreditNotePosId = _creditNotePosId.ForceGetValue();
            }

            if (_deliverySlipNumber.HasValue)
            {
                settings.DeliverySlipNumber = _deliverySlipNumber.ForceGetValue();
            }

            if (_orderPosRearrangementId.HasValue)
            {
                settings.OrderPosRearrangementId = _orderPosRearrangementId.ForceGetValue();
            }

            if (_returnsPosId.HasValue)
            {
                settings.ReturnsPosId = _returnsPosId.ForceGetValue();
            }

            if (_supplierOrderPosId.HasValue)
            {
                settings.SupplierOrderPosId = _supplierOrderPosId.ForceGetValue();
            }

            if (_purchasePrice.HasValue)
            {
                settings.PurchasePrice = _purchasePrice.ForceGetValue();
            }

            if (_inboundDate.HasValue)
            {
                settings.InboundDate = _inboundDate.ForceGetValue();
            }

            // Returned through the interface, although it is the concrete StockInSettings
            // instance.
            return settings;
        }

        /// <inheritdoc />
        public IStockInSettingsBuilder ForCreditNotePos(int creditNotePosId)
        {
            // Clears all four position references before setting one, so the last For call wins.
            // For example, ForReturnsPos(5) followed by ForCreditNotePos(7) leaves only
            // CreditNotePosId = 7 to be written by BuildAsync.
            _returnsPosId = May<int>.NoValue;
            _supplierOrderPosId = May<int>.NoValue;
            _orderPosRearrangementId = May<int>.NoValue;
            _creditNotePosId = May<int>.NoValue;

            _creditNotePosId = creditNotePosId;
            return this;
        }

        /// <inheritdoc />
        public IStockInSettingsBuilder ForOrderPosRearrangement(int orderPosId)
        {
            _returnsPosId = May<int>.NoValue;
            _supplierOrderPosId = May<int>.NoValue;
            _orderPosRearrangementId = May<int>.NoValue;
            _creditNotePosId = May<int>.NoValue;

            _orderPosRearrangementId = orderPosId;
            return this;
        }

        /// <inheritdoc />
        public IStockInSettingsBuilder ForReturnsPos(int returnsPosId)
        {
            _returnsPosId = May<int>.NoValue;
            _supplierOrderPosId = May<int>.NoValue;
            _orderPosRearrangementId = May<int>.NoValue;
            _creditNotePosId = May<int>.NoValue;

            _returnsPosId = returnsPosId;
            return this;
        }

        /// <inheritdoc />
        public IStockInSettingsBuilder ForSupplierOrderPos(int supplierOrderPosId)
        {
            _returnsPosId = May<int>.NoValue;
            _supplierOrderPosId = May<int>.NoValue;
            _orderPosRearrangementId = May<int>.NoValue;
            _creditNotePosId = May<int>.NoValue;

            _supplierOrderPosId = supplierOrderPosId;
            return this;
        }

        /// <inheritdoc />
        public IStockInSettingsBuilder WithBestBeforeDate(DateTime bbfDate)
        {
            // Like the other With methods, a repeated call overwrites the earlier value.
            _bbfDate = bbfDate;
            return this;
        }

        /// <inheritdoc />
        public IStockInSettingsBuilder WithLotNumber(string lotNumber)
        {
            _chargenNumber = lotNumber;
            return this;
        }

        /// <inheritdoc />
        public IStockInSettingsBuilder WithDeliverySlipNumber(string deliverySlipNumber)
        {
            _deliverySlipNumber = deliverySlipNumber;
            return this;
        }

        /// <inheritdoc />
        public IStockInSettingsBuilder WithPurchasePrice(decimal? value)
        {
            _purchasePrice = value;
            return this;
        }

        /// <inheritdoc />
        public IStockInSettingsBuilder WithInboundDate(DateTime value)
        {
            _inboundDate = value;
            return this;
        }

        #endregion Methods

        #region Nested Types

        /// <summary>
        /// Factory entry point, needed because the constructor is private.
        /// </summary>
        internal static StockInSettingsBuilder Create()
        {
            return new StockInSettingsBuilder();
        }
    }

    #endregion Nested Types
}
