/*
 * Stock-out counterpart of IStockInSettingsBuilder. Through the same self-typed base, shared
 * methods return IStockOutSettingsBuilder. It adds a delivery slip position or a warehouse inbound
 * id.
 */
namespace Torlenex.JTLWawi.Settings.Builder
{
    using Torlenex.JTLWawi.Settings;

    /// <summary>
    /// Builder for StockOutSettings.
    /// </summary>
    public interface IStockOutSettingsBuilder : IStockSettingsBuilderBase<IStockOutSettingsBuilder, IStockOutSettings>
    {
        #region Methods
        IStockOutSettingsBuilder ForDeliverySlipPos(int deliverySlipPosId);

        IStockOutSettingsBuilder ForInbound(int warehouseInboundId);
        #endregion Methods
    }
}
