/*
 * Stock-out values on top of IStockSettingsBase: an optional delivery slip position and special
 * warehouse inbound id.
 */
namespace Torlenex.JTLWawi.Settings
{
    public interface IStockOutSettings : IStockSettingsBase
    {
        #region Properties

        int? DeliverySlipPosId { get; }

        int? SpecialWarehouseInboundId { get; }
        #endregion Properties
    }
}
