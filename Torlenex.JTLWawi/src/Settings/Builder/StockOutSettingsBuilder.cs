using System;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Torlenex.Utils.Value;
using Torlenex.JTLWawi.Exceptions;

namespace Torlenex.JTLWawi.Settings.Builder
{
    /// <summary>
    /// Builds stock-out settings; adds the delivery-slip position and an optional special warehouse
    /// inbound to the shared booking fields.
    /// </summary>
    internal class StockOutSettingsBuilder : StockSettingsBuilderBase<IStockOutSettingsBuilder, StockOutSettings, IStockOutSettings>, IStockOutSettingsBuilder
    {
        
        #region Fields

        private May<int> _deliverySlipPosId;
        private May<int> _specialWarehouseInbound;

        #endregion Fields


        #region Constructors

        private StockOutSettingsBuilder()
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
        public override async Task<IStockOutSettings> BuildAsync()
        {
            // The base call validates the mandatory fields and creates the instance before the
            // stock-out fields are applied.
            var settings = (StockOutSettings) await base.BuildAsync();

            // Unlike the stock-in source positions, these two values are independent and may both
            // be set.
            if (_deliverySlipPosId.HasValue)
            {
                settings.DeliverySlipPosId = _deliverySlipPosId.ForceGetValue();
            }

            if (_specialWarehouseInbound.HasValue)
            {
                settings.SpecialWarehouseInboundId = _specialWarehouseInbound.ForceGetValue();
            }

            return settings;
        }

       /// <inheritdoc />
        public IStockOutSettingsBuilder ForDeliverySlipPos(int deliverySlipPosId)
        {
            _deliverySlipPosId = deliverySlipPosId;
            return this;
        }

       /// <inheritdoc />
        public IStockOutSettingsBuilder ForInbound(int warehouseInboundId)
        {
            // Written to SpecialWarehouseInboundId during BuildAsync.
            _specialWarehouseInbound = warehouseInboundId;
            return this;
        }

        #endregion Methods
        #region Nested Types

        /// <summary>
        /// The constructor is private, so instances come only from this factory.
        /// </summary>
        internal static StockOutSettingsBuilder Create()
        {
            return new StockOutSettingsBuilder();
        }
    }

    #endregion Nested Types
}
