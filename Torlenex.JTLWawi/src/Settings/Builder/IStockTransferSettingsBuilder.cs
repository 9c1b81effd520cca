/*
 * Builder for moving stock between storage places. FromPlace and ToPlace set the source and
 * target, and the other methods set item, user, session, lot, comment, quantity and booking type.
 * Unlike the stock-in and stock-out builders it does not derive from IStockSettingsBuilderBase, so
 * each method names its own type. BuildAsync yields IStockTransferSettings.
 */
namespace Torlenex.JTLWawi.Settings.Builder
{
    /// <summary>
    /// Builder for StockTransferSettings.
    /// </summary>
    public interface IStockTransferSettingsBuilder : IFluentBuilder<IStockTransferSettings>
    {
        #region Methods

        IStockTransferSettingsBuilder ByUser(int userId);

        IStockTransferSettingsBuilder ForBundle(int bundleId);

        IStockTransferSettingsBuilder ForProduct(int productId);

        IStockTransferSettingsBuilder FromPlace(int sourceStockAreaPlaceId);

        IStockTransferSettingsBuilder WithLotNumber(string lotNumber);

        IStockTransferSettingsBuilder InSession(int sessionId);

        IStockTransferSettingsBuilder ToPlace(int targetStockAreaPlaceId);

        IStockTransferSettingsBuilder WithComment(string comment);

        IStockTransferSettingsBuilder WithQuantity(decimal quantity);

        IStockTransferSettingsBuilder As(int bookingTypeId);

        #endregion Methods
    }
}
